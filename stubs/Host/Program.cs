// Stand-in for the ERP shell: logs the configured user in, opens the session connection, sets the SDK's statics
// and opens one module of the plug-in by its class name.  Usage: Host.exe <Module> [param ...]
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using PluginInterface;

namespace Host
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Host.exe <Module> [param ...]   (e.g. Host.exe Manage 12)");
                return 2;
            }
            // The plug-in reads its files (Rep2.xml, Rep2.Prm) from the current directory: the shell's own folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            var settings = ConfigurationManager.AppSettings;
            var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["erp"].ConnectionString);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cannot connect: " + ex.Message);
                MessageBox.Show(ex.Message, "Host");
                return 1;
            }

            FormPlugin.UserID = int.Parse(settings["UserID"]);
            FormPlugin.DBRes = new DBResource(conn);
            FormPlugin.program_code = (FormPlugin.ProgramCode)Enum.Parse(typeof(FormPlugin.ProgramCode), settings["program_code"]);
            FormPlugin.DefaultSettings.is_OF_DB = bool.Parse(settings["is_OF_DB"]);
            FormPlugin.DefaultSettings.active_warehouse_id = int.Parse(settings["active_warehouse_id"]);
            FormPlugin.DefaultSettings.is_only_import_price_from_0 = bool.Parse(settings["is_only_import_price_from_0"]);
            FormPlugin.UserRights.isEditable = bool.Parse(settings["isEditable"]);
            FormPlugin.UserRights.is_can_repair_others = bool.Parse(settings["is_can_repair_others"]);
            FormPlugin.UserRights.is_can_see_cost = bool.Parse(settings["is_can_see_cost"]);
            FormPlugin.UserRights.isBatlah = bool.Parse(settings["isBatlah"]);

            // Loads the plug-in before the module is looked up by name.
            System.Reflection.Assembly.Load("Sto_Move_Zarlaga");
            FormPlugin module = FormPlugin.CreateModule(args[0]);
            if (module == null)
            {
                Console.Error.WriteLine("no module " + args[0] + " in Sto_Move_Zarlaga.dll");
                return 2;
            }
            // The parameters after the module name become paramList (an empty text is an empty slot).
            module.paramList = args.Length > 1 ? args.Skip(1).Cast<object>().ToArray() : null;
            // The shell opens a module modally: a module closes itself by setting DialogResult.
            module.ShowDialog();
            if (module.resultList != null)
            {
                Console.WriteLine("resultList: " + string.Join(", ", module.resultList.Select(o => o == null ? "null" : o.ToString())));
            }
            conn.Close();
            return 0;
        }
    }
}
