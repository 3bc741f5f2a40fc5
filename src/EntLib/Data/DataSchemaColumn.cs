/*
 * Holds one table column's name, type name and width, which are set only through the constructor
 * and are read-only to other code afterwards.
 */
namespace BRITETO.EntLib.Data
{
    /// <summary>
    /// 數據表的一列：名稱、類型、寬度
    /// </summary>
    public class DataSchemaColumn
    {
        public DataSchemaColumn(string name, string typeName, int width)
        {
            Name = name;
            TypeName = typeName;
            Width = width;
        }
        public string Name { get; private set; }
        public string TypeName { get; private set; }
        public int Width { get; private set; }
    }
}
