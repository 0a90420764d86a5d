// The example host: does the host program's part for the module (settings, connection, statics, PMain).
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;

public static class Program
{
    /// <summary>Reads the appSettings of configPath, opens the connection to the SQL Server stand-in on
    /// 127.0.0.1, sets the host's statics and creates the module's main window.</summary>
    public static Sto_Move_Belletra.PMain CreateMain(string configPath)
    {
        var map = new ExeConfigurationFileMap { ExeConfigFilename = configPath };
        KeyValueConfigurationCollection s = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
        Func<string, string, string> get = (key, def) => s[key]?.Value ?? def;
        var conn = new SqlConnection("Data Source=127.0.0.1," + get("Port", "14330") + ";Initial Catalog=" + get("Database", "Belletra")
            + ";User ID=sa;Password=sa;Pooling=false");
        conn.Open();
        FormPlugin.DBRes.conn = conn;
        FormPlugin.UserID = int.Parse(get("UserID", "1"));
        FormPlugin.program_code = (FormPlugin.ProgramCode)Enum.Parse(typeof(FormPlugin.ProgramCode), get("ProgramCode", "Ken"), true);
        FormPlugin.DefaultSettings = new FormPlugin.HostSettings
        {
            is_OF_DB = bool.Parse(get("is_OF_DB", "true")),
            IsCalcCost = bool.Parse(get("IsCalcCost", "true")),
            active_warehouse_id = int.Parse(get("ActiveWarehouse", "1")),
            fields_type = int.Parse(get("FieldsType", "0")),
            is_only_import_price_from_0 = bool.Parse(get("IsOnlyImportPriceFrom0", "false")),
        };
        return new Sto_Move_Belletra.PMain { Conn = conn };
    }

    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        // Like the host, an error that a module does not handle is shown and the program goes on.
        Application.ThreadException += (s, e) => FormPlugin.SetOrShowErrMsg(e.Exception.Message);
        // The host opens a module as a dialog, as ShowModule does, so its Esc key closes it.
        CreateMain(args.Length > 0 ? args[0] : AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).ShowDialog();
    }
}
