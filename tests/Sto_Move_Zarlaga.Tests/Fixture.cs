// Shared by the module tests: sets FormPlugin's statics the way the host does, reads private controls,
// and answers the modal windows (message boxes, file dialogs, print preview) a step opens.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PluginInterface;

namespace Sto_Move_Zarlaga.Tests
{
    internal static class Fixture
    {
        /// <summary>A new module, created after the statics are set as the host sets them (user 1).</summary>
        public static T Create<T>() where T : FormPlugin, new()
        {
            if (FormPlugin.DBRes == null)
            {
                var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["erp"].ConnectionString);
                conn.Open();
                FormPlugin.DBRes = new DBResource(conn);
            }
            FormPlugin.UserID = 1;
            return new T();
        }

        /// <summary>The value of a private field of the module.</summary>
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Runs step; while it waits in a modal window, answer is handed each new modal form once and is
        /// expected to close it. Returns the forms it was handed.
        /// </summary>
        public static List<Form> Modal(Action step, Action<Form> answer)
        {
            var seen = new List<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !seen.Contains(x)).ToList())
                {
                    seen.Add(f);
                    answer(f);
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>The text of a message box (mono's MessageBoxForm), or null for any other form.</summary>
        public static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? null : (string)fi.GetValue(f);
        }

        /// <summary>Every control inside c.</summary>
        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k))
                {
                    yield return x;
                }
            }
        }
    }
}
