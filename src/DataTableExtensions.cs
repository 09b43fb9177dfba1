using System.Data;

namespace HID_SIMPLE
{
    /// <summary>
    /// AsDataView for the screens' setup lists: Mono's System.Data.DataSetExtensions does not
    /// support it. Being in HID_SIMPLE, it is found before that one.
    /// </summary>
    internal static class DataTableExtensions
    {
        public static DataView AsDataView(this DataTable table)
        {
            return new DataView(table);
        }
    }
}
