// Stand-in for Microsoft SQL Server: a TDS 7.4 listener (no encryption) for System.Data.SqlClient that runs
// every statement on PostgreSQL through Npgsql. Entry point: takes the listen address and the PostgreSQL
// connection string from the command line:
//   SqlServer --host 127.0.0.1 --port 14330 --pg "Host=127.0.0.1;Port=55432;Username=postgres;Database=erp"
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn {
  static class Program {
    static int Main(string[] args) {
      string host = "127.0.0.1", pg = "Host=127.0.0.1;Port=55432;Username=postgres;Database=erp";
      int port = 14330;
      for (int i = 0; i + 1 < args.Length; i += 2) {
        switch (args[i]) {
          case "--host": host = args[i + 1]; break;
          case "--port": port = int.Parse(args[i + 1]); break;
          case "--pg": pg = args[i + 1]; break;
          default: Console.Error.WriteLine("usage: SqlServer [--host ADDR] [--port N] [--pg CONNSTRING]"); return 2;
        }
      }
      var listener = new TcpListener(IPAddress.Parse(host), port);
      listener.Start();
      Log.Write($"listening on {host}:{port}");
      while (true) {
        var client = listener.AcceptTcpClient();
        client.NoDelay = true;
        var session = new Session(client, pg);
        new Thread(session.Run) { IsBackground = true }.Start();
      }
    }
  }

  static class Log {
    static readonly object Gate = new object();
    public static void Write(string line) {
      lock (Gate) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + line);
    }
  }
}
