/*
 * Keeps a table of printer connections, one row per connection, in an XML file in the program's
 * folder. ReadXML declares eight string columns before loading, so a missing file still gives a
 * usable empty table. AddNewRow picks the next ID and computes the DisplayInfo text through
 * GetDisplayInfo. WriteXML saves the table with its schema. Rows added or edited stay in memory
 * until WriteXML is called.
 */
using System;
using System.Data;
using System.IO;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 打印機連接配置表：每行一個打印機連接，保存為程序目錄下的 XML 文件
    /// </summary>
    public static class PrinterConnectSettings
    {
        /// <summary>
        /// 配置表的文件（程序目錄下的 name.xml）
        /// </summary>
        private static string GetFileName(string name)
        {
            // BaseDirectory is the application folder rather than the current directory, so the
            // file path does not depend on where the program was started; for example, name
            // "Printers" gives BaseDirectory\Printers.xml.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".xml");
        }

        /// <summary>
        /// 讀取配置表；沒有文件時返回只有欄位的空表
        /// </summary>
        public static DataTable ReadXML(string name)
        {
            // The columns are declared before any read, so an absent file yields a table with all
            // eight columns and no rows.
            DataTable table = new DataTable(name);
            foreach (string column in new string[] { "ID", "DriverName", "PortType", "PortSettings", "Notes", "DisplayInfo",
                GlobalConstVar.ColName_PortSettingsPos, GlobalConstVar.ColName_PortSettingsPosIs })
            {
                table.Columns.Add(column, typeof(string));
            }
            if (File.Exists(GetFileName(name)))
            {
                table.ReadXml(GetFileName(name));
            }
            return table;
        }

        /// <summary>
        /// 保存配置表（帶表結構）
        /// </summary>
        public static void WriteXML(DataTable table, string name)
        {
            // WriteSchema stores the column definitions in the same file as the rows.
            table.WriteXml(GetFileName(name), XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// 添加一行，序號取表中最大序號加 1（第 0 欄）
        /// </summary>
        public static DataRow AddNewRow(DataTable table, string driverName, string portType, string portSettings,
            string notes, string portSettingsPos, string portSettingsPosIs)
        {
            // The ID comes from scanning every row. With IDs 1, 4 and 2 the new row gets 5, and an
            // empty table gives 1. Deleting the row with the top ID lets that ID be handed out
            // again. A non-numeric ID makes int.Parse throw.
            int id = 0;
            foreach (DataRow r in table.Rows)
            {
                id = Math.Max(id, int.Parse(r["ID"].ToString()));
            }
            DataRow row = table.NewRow();
            row["ID"] = (id + 1).ToString();
            row["DriverName"] = driverName;
            row["PortType"] = portType;
            row["PortSettings"] = portSettings;
            row["Notes"] = notes;
            // DisplayInfo is computed once from these arguments, so later edits to the other
            // columns do not update it.
            row["DisplayInfo"] = GetDisplayInfo(driverName, portType, portSettings, notes, portSettingsPos, portSettingsPosIs);
            row[GlobalConstVar.ColName_PortSettingsPos] = portSettingsPos;
            row[GlobalConstVar.ColName_PortSettingsPosIs] = portSettingsPosIs;
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// The string format is defined by the IPortSettings implementation.
        /// </summary>
        public static string GenPortSettingConfigureString(IPortSettings settings)
        {
            return settings.GenConfigureString();
        }

        /// <summary>
        /// 由設置字符串設置串口；USB-POS 與 USB-AUTO 對串口無用
        /// </summary>
        public static void SetPortSettingsByConfigureString(SerialPortSettings settings, string configure,
            string portSettingsPos, string portSettingsPosIs)
        {
            settings.SetByConfigureString(configure);
        }

        /// <summary>
        /// 列表中顯示的文字，如 "PAT-120  [TCP/IP: 127.0.0.1,9100]  備註"
        /// </summary>
        public static string GetDisplayInfo(string driverName, string portType, string portSettings,
            string notes, string portSettingsPos, string portSettingsPosIs)
        {
            string info = driverName + "  [" + portType + ": " + portSettings + "]";
            // The USB block is added only when portSettingsPos is not empty. For example,
            // ("PAT-120", "USB", "dev", "", "1", "Y") gives "PAT-120  [USB: dev]  [USB-POS: 1,
            // USB-AUTO: Y]  ", which keeps two trailing spaces when the notes are empty.
            if (portSettingsPos != "")
            {
                info += "  [USB-POS: " + portSettingsPos + ", USB-AUTO: " + portSettingsPosIs + "]";
            }
            return info + "  " + notes;
        }
    }
}
