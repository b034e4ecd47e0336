using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace BraroRix.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a fresh database made from
    /// db/BraroRix.sql, points Sessions at it and logs in as the seeded user, as Program.Main does.
    /// </summary>
    public class DbFixture : IDisposable
    {
        public const string User = "admin", Password = "1234";
        private readonly Process server;
        private readonly string dbFile = Path.Combine(Path.GetTempPath(), "braro-test-" + Guid.NewGuid().ToString("N") + ".sqlite");

        public DbFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // The test host runs from the SDK's folder: the program's icon goes beside it, as the build puts it beside BraroRix.exe.
            string icon = Path.Combine(System.Windows.Forms.Application.StartupPath, "Elmar.ico");
            if (!File.Exists(icon) || new FileInfo(icon).Length == 0)
                File.Copy(Path.Combine(root, "Elmar.ico"), icon, true);
            while (!File.Exists(Path.Combine(root, "db", "BraroRix.sql")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll")}\" --port {port} --db \"{dbFile}\" --script \"{Path.Combine(root, "db", "BraroRix.sql")}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            if (line == null) throw new InvalidOperationException("The SQL Server stand-in did not start.");
            Sessions.ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=dbBraroRix;User Id=sa;Password=BraroRix;";
            if (!Program.Login(User, Password)) throw new InvalidOperationException("The seeded user could not log in.");
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            File.Delete(dbFile);
        }
    }

    [CollectionDefinition("Db")]
    public class DbCollection : ICollectionFixture<DbFixture> { }
}
