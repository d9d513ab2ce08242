using System.Data;

namespace MiteTro
{
    /// <summary>
    /// The session shared by the windows: the loaded table, its structure and the page a new ExcelForm opens on.
    /// </summary>
    static class GLClass
    {
        // ExcelForm works on this same object and LoadExcelData fills it, so it starts empty.
        public static DataTable dt1 = new DataTable();

        // The structure of dt1: "Column Name", "Column Data Type".
        public static DataTable dt2;

        public static int stattab;
    }
}
