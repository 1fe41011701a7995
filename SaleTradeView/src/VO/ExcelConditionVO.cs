/*
 * Holds a file name and a sheet name, both of which start as empty strings.
 */
namespace SaleTradeView.VO
{
    public class ExcelConditionVO
    {
        private string fileName = string.Empty;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private string sheetName = string.Empty;
        public string SheetName
        {
            get { return sheetName; }
            set { sheetName = value; }
        }
    }
}
