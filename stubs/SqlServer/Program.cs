// Stand-in for Microsoft SQL Server, used only on this machine: it speaks TDS 7.4 to the client (Mono's
// System.Data.SqlClient, as used by TConeccionDB) and hands every request to MariaDB through MySqlConnector.
// This file parses the command line, listens on 127.0.0.1 and starts one thread per client connection.
//
//   dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll [--port 1433] [--mariadb host[:port]]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433;
            string mariaHost = "localhost";
            int mariaPort = 3306;

            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                    port = int.Parse(args[++i]);
                else if (args[i] == "--mariadb" && i + 1 < args.Length)
                {
                    string[] hostPort = args[++i].Split(':');
                    mariaHost = hostPort[0];
                    if (hostPort.Length > 1) mariaPort = int.Parse(hostPort[1]);
                }
                else
                {
                    Console.Error.WriteLine("usage: SqlServer [--port 1433] [--mariadb host[:port]]");
                    return 2;
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, handing requests to MariaDB at {mariaHost}:{mariaPort}");

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var connection = new TdsConnection(client, mariaHost, mariaPort);
                new Thread(connection.Run) { IsBackground = true, Name = "tds " + client.Client.RemoteEndPoint }.Start();
            }
        }
    }
}
