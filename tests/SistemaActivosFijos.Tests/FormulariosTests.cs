/*
 * Drives the real frmMain and its child windows in-process, reading and setting their private
 * controls through reflection and calling their event handlers directly with null sender and
 * arguments. When a test needs data, it first writes it on a separate TNegocio connection that is
 * destroyed before the window opens. The window then logs in through fnIniciarSesion and works on
 * frm.objNegocio. The checks cover session options, role rights in the toolbar, the proposed code
 * for a new cost centre, the WHERE clauses of the asset searches, the Window menu, the sale fields
 * of an asset and the auditor's literal search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    // The rules that live in the windows, through a real frmMain shown under Xvfb. No path taken here opens a
    // MessageBox or a modal dialog: the refused logins and the pickers of the search windows are left out.
    public class FormulariosTests
    {
        // private members of the windows
        static FieldInfo fnInfo(object o, string sNombre)
        {
            // Looks up an instance field of any visibility on the object's runtime type; GetField
            // gives null for an unknown name, so a misspelt control name fails in fnCampo with a
            // NullReferenceException.
            return o.GetType().GetField(sNombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        static T fnCampo<T>(object o, string sNombre)
        {
            // The cast to T throws if the field holds a different type.
            return (T)fnInfo(o, sNombre).GetValue(o);
        }

        static object fnLlamar(object o, string sNombre, params object[] aArgumentos)
        {
            // Event handlers are called as fnLlamar(frm, "x_Click", null, null), where the two
            // nulls become the sender and the EventArgs; a single argument, as with fnGetCodigo,
            // becomes a one-element array.
            return o.GetType().GetMethod(sNombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, aArgumentos);
        }

        static TreeNode fnNodo(TreeNodeCollection ndoNodos, string sTexto)
        {
            // Depth-first, checking each node before its children, so the first matching text
            // anywhere in the tree wins; it returns null when nothing matches.
            foreach (TreeNode ndoNodo in ndoNodos)
            {
                TreeNode ndoHallado = ndoNodo.Text == sTexto ? ndoNodo : fnNodo(ndoNodo.Nodes, sTexto);
                if (ndoHallado != null)
                    return ndoHallado;
            }
            return null;
        }

        // frmMain shown and logged in as the user does it: name, password, a period of cbPeriodos (the last one
        // unless told) and Aceptar. A refused login would open a MessageBox, so the user is checked first.
        static frmMain fnEntrar(string sUsuario, string sClave, int iAntesDelUltimo = 0)
        {
            frmMain frm = new frmMain();
            frm.Show();
            fnIniciarSesion(frm, sUsuario, sClave, iAntesDelUltimo);
            return frm;
        }

        static void fnIniciarSesion(frmMain frm, string sUsuario, string sClave, int iAntesDelUltimo = 0)
        {
            Assert.True(frm.objNegocio.fnPersonalExists(sUsuario, sClave) > 0);
            fnCampo<TextBox>(frm, "txtUsuario").Text = sUsuario;
            fnCampo<TextBox>(frm, "txtPassword").Text = sClave;
            ComboBox cbPeriodos = fnCampo<ComboBox>(frm, "cbPeriodos");
            // With n periods in the combo, iAntesDelUltimo 0 selects index n-1 (the last period)
            // and 1 selects n-2.
            cbPeriodos.SelectedIndex = cbPeriodos.Items.Count - 1 - iAntesDelUltimo;
            // The click handler is invoked directly, as a press of Aceptar would run it.
            fnLlamar(frm, "btnAceptar_Click", null, null);
        }

        static bool fnBoton(frmMain frm, string sBoton)
        {
            // Reads Enabled of the toolbar button held in the named field.
            return fnCampo<ToolStripButton>(frm, sBoton).Enabled;
        }

        // one item of each group that acts only while a session is open: Herramientas, Reportes, Cuentas, a tree button
        static void fnOpcionesDeSesion(frmMain frm, bool bSesion)
        {
            Assert.Equal(bSesion, fnCampo<ToolStripMenuItem>(frm, "mnuAuditor").Enabled);
            Assert.Equal(bSesion, fnCampo<ToolStripMenuItem>(frm, "mnuReportes").Enabled);
            Assert.Equal(bSesion, fnBoton(frm, "btnAdminCuentas"));
            Assert.Equal(bSesion, fnBoton(frm, "btnNuevo"));
        }

        // frmMain: login

        [Fact]
        public void EntrarEnElUltimoPeriodoLlenaLosArbolesSinBloquearlo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            // The period's display name is taken from column 1 of its fnGetPeriodos row, before
            // this connection is closed.
            string sPeriodo = TDatosActivo.fnFila(objNegocio.fnGetPeriodos(), 0, d.iPeriodo.ToString())[1];
            objNegocio.fnDestroy();

            // The form is built here rather than through fnEntrar so that the options can be
            // checked before any login.
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                fnOpcionesDeSesion(frm, false);
                fnIniciarSesion(frm, "admin", "admin");
                // The last period of the combo is the one TDatosActivo used, and it opens
                // unlocked.
                Assert.Equal(d.iPeriodo, frm.iCurrentPeriodoID);
                Assert.False(frm.bPeriodoBloqueado);
                // Each tree must show the master data of d, named from d.sClave.
                Assert.NotNull(fnNodo(fnCampo<TreeView>(frm, "tvCentroCosto").Nodes, "CENTRO " + d.sClave + "01"));
                Assert.NotNull(fnNodo(fnCampo<TreeView>(frm, "tvLocalizacion").Nodes, "LOCACION " + d.sClave + "01"));
                Assert.NotNull(fnNodo(fnCampo<TreeView>(frm, "tvCategoria").Nodes, "CATEGORIA " + d.sClave));
                Assert.NotNull(fnNodo(fnCampo<TreeView>(frm, "tvVista").Nodes, "PATERNO MATERNO; NOMBRE " + d.sClave + "1"));
                Assert.Equal("User: admin", fnCampo<ToolStripStatusLabel>(frm, "lblUsuario").Text);
                Assert.Equal("Periodo: " + sPeriodo, fnCampo<ToolStripStatusLabel>(frm, "lblPeriodo").Text);
                Assert.Equal("¡¡ Periodo Activo !!", fnCampo<ToolStripStatusLabel>(frm, "lblMensaje2").Text);
                // the cost-centre tree has the focus and its root is selected: a new centre may be added
                Assert.Equal(OBJETOFOCO.CENTROCOSTO, frm.iObjetoFocus);
                fnOpcionesDeSesion(frm, true);

                // whatever event refreshes the toolbar after a logout, nothing acts again
                frm.fnCerrarSesion();
                frm.fnActualizarOpciones();
                fnOpcionesDeSesion(frm, false);
            }
        }

        [Fact]
        public void EntrarEnElPeriodoAnteriorLoAbreBloqueado()
        {
            using (frmMain frm = fnEntrar("admin", "admin", 1))
            {
                // The test expects the period before the last to have the active id minus one.
                Assert.Equal(TBaseDatos.fnPeriodoActivo(frm.objNegocio) - 1, frm.iCurrentPeriodoID);
                Assert.True(frm.bPeriodoBloqueado);
                Assert.Equal("¡¡ Periodo Bloqueado !!", fnCampo<ToolStripStatusLabel>(frm, "lblMensaje2").Text);
                Assert.Equal(OBJETOFOCO.CENTROCOSTO, frm.iObjetoFocus);
                // A locked period keeps btnNuevo disabled even for admin.
                Assert.False(fnBoton(frm, "btnNuevo"));
            }
        }

        // frmMain: roles (1 ADMINISTRADOR, 2 USUARIO, 3 CONSULTA) on a leaf cost centre of the focused tree, a leaf
        // location (which nothing moves) and an employee

        [Theory]
        [InlineData(1, true, true, true)]
        [InlineData(2, true, false, false)]
        [InlineData(3, false, false, false)]
        public void ElRolDecideMoverYEliminarEnLaBarra(int iRol, bool bMoverA, bool bEliminar, bool bUsuarios)
        {
            // A fresh centre, location and employee share one code, so each can be found in its
            // tree by that code.
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sCodigo = TDatosActivo.fnUnico();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            TDatosActivo.fnNuevoCentro(objNegocio, iPeriodo, sCodigo, "");
            TDatosActivo.fnNuevaLocacion(objNegocio, iPeriodo, sCodigo, "");
            TDatosActivo.fnNuevoTrabajador(objNegocio, sCodigo);
            // A system user with the role under test; it logs in as "u" plus the code, with the
            // password "clave".
            objNegocio.fnSaveSystemUser("u" + sCodigo, "clave", "JOSE", "PEREZ", "RUIZ", "12345678", "AV. 1", "555", iRol, TDatosActivo.iAdmin);
            objNegocio.fnDestroy();

            using (frmMain frm = fnEntrar("u" + sCodigo, "clave"))
            {
                TreeView tvCentroCosto = fnCampo<TreeView>(frm, "tvCentroCosto");
                tvCentroCosto.SelectedNode = fnNodo(tvCentroCosto.Nodes, "CENTRO " + sCodigo);
                Assert.Equal(OBJETOFOCO.CENTROCOSTO, frm.iObjetoFocus);
                // Properties stays enabled for every role in the data.
                Assert.True(fnBoton(frm, "btnPropiedades"));
                Assert.Equal(bMoverA, fnBoton(frm, "btnMoverA"));
                Assert.Equal(bEliminar, fnBoton(frm, "btnEliminar"));
                // Only role 1 gets the user manager.
                Assert.Equal(bUsuarios, fnCampo<ToolStripMenuItem>(frm, "mnuUserManager").Enabled);

                TreeView tvLocalizacion = fnCampo<TreeView>(frm, "tvLocalizacion");
                // Selecting a node in code does not focus the tree, so its Enter handler is called
                // first, as a click into the tree would.
                fnLlamar(frm, "tvLocalizacion_Enter", null, null);
                tvLocalizacion.SelectedNode = fnNodo(tvLocalizacion.Nodes, "LOCACION " + sCodigo);
                // Move stays off on a location for all three roles, while delete still follows the
                // role.
                Assert.False(fnBoton(frm, "btnMoverA"));
                Assert.Equal(bEliminar, fnBoton(frm, "btnEliminar"));

                TreeView tvVista = fnCampo<TreeView>(frm, "tvVista");
                fnLlamar(frm, "tvVista_Enter", null, null);
                tvVista.SelectedNode = fnNodo(tvVista.Nodes, "PATERNO MATERNO; NOMBRE " + sCodigo);
                // On an employee, move and delete follow the same role pattern as on a cost
                // centre.
                Assert.Equal(bMoverA, fnBoton(frm, "btnMoverA"));
                Assert.Equal(bEliminar, fnBoton(frm, "btnEliminar"));
            }
        }

        // frmMain: the view tree's "Filtrar Datos" is a title, as "Garantia" is; a double click opens no window
        [Fact]
        public void FiltrarDatosEsUnTituloQueNoAbreVentana()
        {
            using (frmMain frm = fnEntrar("admin", "admin"))
            {
                TreeView tvVista = fnCampo<TreeView>(frm, "tvVista");
                // The Window-menu count taken before the double clicks; a window opened by either
                // title would change it.
                int iVentanas = frm.iMenuVentanaCount;
                foreach (string sTitulo in new[] { "Garantia", "Filtrar Datos" })
                {
                    tvVista.SelectedNode = fnNodo(tvVista.Nodes, sTitulo);
                    // The handler gets null arguments, so what it acts on is the node selected
                    // just before.
                    fnLlamar(frm, "tvVista_NodeMouseDoubleClick", null, null);
                    Assert.Equal(iVentanas, frm.iMenuVentanaCount);
                }
                // No MDI child was opened either.
                Assert.Empty(frm.MdiChildren);
            }
        }

        // TfrmNewCentroCostos, opened by mnuAgregarCentro on the selected centre: the parent's code, a dot and the
        // highest two-digit ending of its children (99 left out) plus one; ".01" under a childless centre; at the
        // top level the same without the dot.

        [Fact]
        public void NuevoCentroProponeElCodigoSiguienteDeSuPadre()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sPadre = TDatosActivo.fnUnico();
            TDatosActivo.fnNuevoCentro(objNegocio, iPeriodo, sPadre, "");
            // The children end in .03, .07 and .99; since 99 is skipped, the highest ending
            // counted is 07 and the proposal is "<padre>.08".
            foreach (string sHijo in new[] { ".03", ".07", ".99" })
                TDatosActivo.fnNuevoCentro(objNegocio, iPeriodo, sPadre + sHijo, sPadre);
            objNegocio.fnDestroy();

            using (frmMain frm = fnEntrar("admin", "admin"))
            {
                TreeView tvCentroCosto = fnCampo<TreeView>(frm, "tvCentroCosto");
                tvCentroCosto.SelectedNode = fnNodo(tvCentroCosto.Nodes, "CENTRO " + sPadre);
                // The new window is registered in mnuMatriz at index iMenuVentanaCount, the newest
                // slot.
                fnLlamar(frm, "mnuAgregarCentro_Click", null, null);
                Form frmNuevo = frm.mnuMatriz[frm.iMenuVentanaCount].ftmFormulario;
                Assert.IsType<TfrmNewCentroCostos>(frmNuevo);
                TextBox txtCodigo = fnCampo<TextBox>(frmNuevo, "txtCodigo");
                Assert.Equal(sPadre + ".08", txtCodigo.Text);
                // The parent box holds the selected centre's code.
                Assert.Equal(sPadre, fnCampo<TextBox>(frmNuevo, "txtCodPadre").Text);

                TreeView tvCentroCostoNuevo = fnCampo<TreeView>(frmNuevo, "tvCentroCosto");
                // Selecting a centre in the new window's own tree recomputes the code; ".07" has
                // no children, so it gets ".07.01".
                tvCentroCostoNuevo.SelectedNode = fnNodo(tvCentroCostoNuevo.Nodes, "CENTRO " + sPadre + ".07");
                Assert.Equal(sPadre + ".07.01", txtCodigo.Text);

                // Recomputes the top-level proposal from the tree itself: the last two digits of
                // each code under the first root node, leaving out 99, and the highest kept; for
                // endings 05, 12 and 99 the proposal would be "13".
                int iMayor = 0;
                foreach (TreeNode ndoCentro in tvCentroCostoNuevo.Nodes[0].Nodes)
                {
                    string sCodigo = ((TCentroCosto)ndoCentro.Tag).cent_codigo;
                    int iFinal = int.Parse(sCodigo.Substring(sCodigo.Length - 2));
                    if (iFinal > iMayor && iFinal != 99)
                        iMayor = iFinal;
                }
                // Selecting the root itself asks for a top-level code, which has no dot and no
                // parent code.
                tvCentroCostoNuevo.SelectedNode = tvCentroCostoNuevo.Nodes[0];
                Assert.Equal((iMayor + 1).ToString("00"), txtCodigo.Text);
                // At the top level the parent code is empty.
                Assert.Equal("", fnCampo<TextBox>(frmNuevo, "txtCodPadre").Text);

                // the first centre of a period with none
                tvCentroCostoNuevo.Nodes[0].Nodes.Clear();
                // With the root's children cleared, fnGetCodigo is called directly on the root and
                // must start at "01".
                Assert.Equal("01", fnLlamar(frmNuevo, "fnGetCodigo", tvCentroCostoNuevo.Nodes[0]));
            }
        }

        // TfrmBuscarActivo1 and TfrmBuscarActivo2: the statement frmMain runs (sSentenciaSQL)

        // A new set of master data with three assets: A in the first centre, B deleted, C moved to the second centre.
        static TDatosActivo fnTresActivos(out int iA, out int iB, out int iC)
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            iA = d.fnGuardar(objNegocio, "MESA " + d.sClave);
            iB = d.fnGuardar(objNegocio, "MESA " + d.sClave + " ROTA");
            // B starts with the same "MESA <clave>" text as A, so a description search for that
            // prefix shows whether deleted assets are dropped.
            objNegocio.fnDeleteActivoFijo(iB);
            iC = d.fnGuardar(objNegocio, "SILLA " + d.sClave);
            // C ends up in the second centre, so a filter on the first centre's code leaves it
            // out.
            objNegocio.fnChangeCentroCostoActivo(iC, d.iCentro2, 1);
            objNegocio.fnDestroy();
            return d;
        }

        static string fnCondicionesFijas(int iPeriodo)
        {
            // Starts with a line break, then the two conditions that every search keeps: not
            // deleted, and in the given period.
            return "\r\nWHERE (tbl_activofijo.deleted = 0) AND (tbl_activofijo.periodoid = " + iPeriodo + ")";
        }

        [Fact]
        public void BuscarActivo2SinFiltroDevuelveLosNoEliminadosDelPeriodo()
        {
            int iA, iB, iC;
            TDatosActivo d = fnTresActivos(out iA, out iB, out iC);
            using (frmMain frm = fnEntrar("admin", "admin"))
            using (TfrmBuscarActivo2 frmBuscar = new TfrmBuscarActivo2(frm))
            {
                frmBuscar.Show();
                fnLlamar(frmBuscar, "btnAceptar_Click", null, null);
                // With no field filled, TfrmBuscarActivo2 adds just one space after the fixed
                // conditions.
                Assert.Equal(fnCondicionesFijas(d.iPeriodo) + " ", frmBuscar.sWhereSQL);
                // The statement the form builds is run on the window's own connection, and the
                // asset ids are read back from the result.
                List<int> lIds = TDatosActivo.fnIds(frm.objNegocio.fnGetActivosPersonalizado(frmBuscar.sSentenciaSQL));
                Assert.Contains(iA, lIds);
                Assert.Contains(iC, lIds);
                Assert.DoesNotContain(iB, lIds);
            }
        }

        [Fact]
        public void BuscarActivo2PorDescripcionHabilitaSuOperadorYFiltra()
        {
            int iA, iB, iC;
            TDatosActivo d = fnTresActivos(out iA, out iB, out iC);
            using (frmMain frm = fnEntrar("admin", "admin"))
            using (TfrmBuscarActivo2 frmBuscar = new TfrmBuscarActivo2(frm))
            {
                frmBuscar.Show();
                ComboBox cbDescripcionOperador = fnCampo<ComboBox>(frmBuscar, "cbDescripcionOperador");
                // The operator combo stays disabled until its text box holds some text.
                Assert.False(cbDescripcionOperador.Enabled);
                fnCampo<TextBox>(frmBuscar, "txtDescripcion").Text = "MESA " + d.sClave;
                Assert.True(cbDescripcionOperador.Enabled);
                // Index 3 produces a LIKE with a trailing %, which is a starts-with match.
                cbDescripcionOperador.SelectedIndex = 3;
                fnLlamar(frmBuscar, "btnAceptar_Click", null, null);
                // The description condition follows the fixed conditions after two spaces.
                Assert.Equal(fnCondicionesFijas(d.iPeriodo) + "  AND (tbl_activofijo.descripcion LIKE 'MESA " + d.sClave + "%')", frmBuscar.sWhereSQL);
                // B also starts with the searched text but is deleted, and C is a SILLA, so only A
                // is left.
                Assert.Equal(new List<int> { iA }, TDatosActivo.fnIds(frm.objNegocio.fnGetActivosPersonalizado(frmBuscar.sSentenciaSQL)));
            }
        }

        // The clause starts with the fixed conditions with or without a filter. The centre is set as its picker sets it.
        [Fact]
        public void BuscarActivo1EmpiezaPorLasCondicionesFijasYFiltraPorCentro()
        {
            int iA, iB, iC;
            TDatosActivo d = fnTresActivos(out iA, out iB, out iC);
            using (frmMain frm = fnEntrar("admin", "admin"))
            using (TfrmBuscarActivo1 frmBuscar = new TfrmBuscarActivo1(frm, true))
            {
                frmBuscar.Show();
                fnLlamar(frmBuscar, "btnAceptar_Click", null, null);
                // Unlike TfrmBuscarActivo2, this form adds no trailing space when nothing is
                // filtered.
                Assert.Equal(fnCondicionesFijas(d.iPeriodo), frmBuscar.sWhereSQL);

                // The private code field and the text box are set together, as the centre picker
                // leaves them; the picker itself would open a dialog.
                fnInfo(frmBuscar, "sCentroCosto").SetValue(frmBuscar, d.sClave + "01");
                fnCampo<TextBox>(frmBuscar, "txtCentroCostos").Text = "CENTRO " + d.sClave + "01";
                fnLlamar(frmBuscar, "btnAceptar_Click", null, null);
                // The centre filter is a prefix LIKE on the centre code, so a code that starts
                // with "<clave>01" matches.
                Assert.Equal(fnCondicionesFijas(d.iPeriodo) + " AND (tbl_centrocosto.cent_codigo LIKE '" + d.sClave + "01%')", frmBuscar.sWhereSQL);
                // Only A remains, because B is deleted and C was moved to the second centre.
                Assert.Equal(new List<int> { iA }, TDatosActivo.fnIds(frm.objNegocio.fnGetActivosPersonalizado(frmBuscar.sSentenciaSQL.Trim())));
            }
        }

        // frmMain: the Window menu of the MDI children

        [Fact]
        public void VentanaDeDetalleEntraYSaleDelMenuVentana()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sCategoria = "CATEGORIA " + TDatosActivo.fnUnico();
            TDatosActivo.fnNuevaCategoria(objNegocio, TBaseDatos.fnPeriodoActivo(objNegocio), sCategoria);
            objNegocio.fnDestroy();

            using (frmMain frm = fnEntrar("admin", "admin"))
            {
                ToolStripMenuItem windowsMenu = fnCampo<ToolStripMenuItem>(frm, "windowsMenu");
                // iVentana is the mnuMatriz slot that the next window will take, one past the
                // current count.
                int iItems = windowsMenu.DropDownItems.Count, iVentana = frm.iMenuVentanaCount + 1;
                TreeView tvCategoria = fnCampo<TreeView>(frm, "tvCategoria");
                tvCategoria.SelectedNode = fnNodo(tvCategoria.Nodes, sCategoria);
                fnLlamar(frm, "tvCategoria_NodeMouseDoubleClick", null, null);

                // The detail window and its menu entry are both stored in that slot.
                Form frmDetalle = frm.mnuMatriz[iVentana].ftmFormulario;
                ToolStripMenuItem mnuVentana = frm.mnuMatriz[iVentana].mnuSubMenu;
                Assert.IsType<TfrmDetalleCategoria>(frmDetalle);
                Assert.Same(frm, frmDetalle.MdiParent);
                Assert.Equal(iVentana, frm.iMenuVentanaCount);
                // The form and its menu item both carry the slot number in Tag.
                Assert.Equal(iVentana, frmDetalle.Tag);
                Assert.Equal(iVentana, mnuVentana.Tag);
                Assert.Equal("Detalle categoria - " + sCategoria, mnuVentana.Text);
                Assert.Equal(iItems + 1, windowsMenu.DropDownItems.Count);
                Assert.True(windowsMenu.DropDownItems.Contains(mnuVentana));
                // bDetalleCategoria stays set while a category detail window is open.
                Assert.True(fnCampo<bool>(frm, "bDetalleCategoria"));

                // its entry brings a minimized window back
                frmDetalle.WindowState = FormWindowState.Minimized;
                // The entry's click handler is called directly, with the menu item as sender.
                frm.fnGeneral_OnMenuVentanaClick(mnuVentana, EventArgs.Empty);
                Assert.NotEqual(FormWindowState.Minimized, frmDetalle.WindowState);

                // Closing the window undoes all of it: the entry leaves the menu, the slot is
                // emptied, the count drops back and the flag is cleared.
                frmDetalle.Close();
                Assert.Equal(iItems, windowsMenu.DropDownItems.Count);
                Assert.False(windowsMenu.DropDownItems.Contains(mnuVentana));
                Assert.Null(frm.mnuMatriz[iVentana].mnuSubMenu);
                Assert.Null(frm.mnuMatriz[iVentana].ftmFormulario);
                Assert.Equal(iVentana - 1, frm.iMenuVentanaCount);
                Assert.False(fnCampo<bool>(frm, "bDetalleCategoria"));
            }
        }

        // TfrmNewActivo: the sale value, currency and comment follow the sale date's box, which Mono ticks without
        // a ValueChanged

        [Fact]
        public void CamposDeVentaSiguenLaCasillaDeSuFecha()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "MESA " + d.sClave);
            objNegocio.fnDestroy();

            using (frmMain frm = fnEntrar("admin", "admin"))
            {
                // fnEditarActivo opens the asset's window in the newest slot of mnuMatriz.
                frm.fnEditarActivo(iActivo);
                Form frmActivo = frm.mnuMatriz[frm.iMenuVentanaCount].ftmFormulario;
                // The box is first ticked and then unticked, so the rule is checked in both
                // directions.
                foreach (bool bVendido in new[] { true, false })
                {
                    fnCampo<DateTimePicker>(frmActivo, "dtFechaVenta").Checked = bVendido;
                    // The timer's tick handler is called directly so that it applies the box's
                    // current state to the three fields.
                    fnLlamar(frmActivo, "tmrActualizarBaja_Tick", null, null);
                    Assert.Equal(bVendido, fnCampo<TextBox>(frmActivo, "txtVentaValor").Enabled);
                    Assert.Equal(bVendido, fnCampo<ComboBox>(frmActivo, "cbVentaMoneda").Enabled);
                    Assert.Equal(bVendido, fnCampo<TextBox>(frmActivo, "txtVentaComentario").Enabled);
                }
            }
        }

        // TfrmAuditor: the text of the checked option is matched literally, LIKE's wildcards and brackets included

        [Fact]
        public void AuditorBuscaElTextoTalCual()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sClave = TDatosActivo.fnUnico();
            // The second category differs from the first only at the characters that LIKE treats
            // specially, so a match on it would mean the text was not taken literally.
            TDatosActivo.fnNuevaCategoria(objNegocio, TBaseDatos.fnPeriodoActivo(objNegocio), "CAT 50% [A*B] " + sClave);
            TDatosActivo.fnNuevaCategoria(objNegocio, TBaseDatos.fnPeriodoActivo(objNegocio), "CAT 50X [AXB] " + sClave);
            objNegocio.fnDestroy();

            using (frmMain frm = fnEntrar("admin", "admin"))
            using (TfrmAuditor frmAuditor = new TfrmAuditor(frm))
            {
                frmAuditor.Show();
                // Option 2 searches by objetoafectado2, the column checked below.
                fnCampo<RadioButton>(frmAuditor, "rbObjetoAfectado2").Checked = true;
                fnCampo<TextBox>(frmAuditor, "txtObjetoAfectado2").Text = "50% [A*B] " + sClave;
                fnLlamar(frmAuditor, "btnBuscar_Click", null, null);
                // The grid is bound to a DataTable, and its default view holds the rows that were
                // found.
                DataView dvFilas = ((DataTable)fnCampo<DataGridView>(frmAuditor, "dgVisor").DataSource).DefaultView;
                Assert.Single(dvFilas);
                Assert.Equal("CAT 50% [A*B] " + sClave, dvFilas[0]["objetoafectado2"]);
            }
        }
    }
}
