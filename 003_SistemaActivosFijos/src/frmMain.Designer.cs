namespace SistemaActivosFijos
{
    public partial class frmMain : System.Windows.Forms.Form
    {
    }
}
