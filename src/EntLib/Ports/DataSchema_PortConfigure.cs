/*
 * Holds one shared list of five DataSchemaColumn entries (Kind, SystemPort, PortName, Note and
 * Configure), each built with "string" and 20.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.EntLib.Data;

namespace BRITETO.EntLib.Ports
{
    public static class DataSchema_PortConfigure
    {
        public static List<DataSchemaColumn> DataSchemaColumns = new List<DataSchemaColumn>(5)
{
new DataSchemaColumn("Kind", "string", 20),
new DataSchemaColumn("SystemPort", "string", 20),
new DataSchemaColumn("PortName", "string", 20),
new DataSchemaColumn("Note", "string", 20),
new DataSchemaColumn("Configure", "string", 20)
};
    }
}
