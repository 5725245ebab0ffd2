/*
 * One coded entry in a list group: group number, code, description and an optional row number.
 * CodeOld holds a second code alongside Code, and this class neither compares nor syncs the two.
 * RowNo is nullable, so null stays distinct from 0.
 */
namespace dorteRen.DataContract
{
    public class DataListDataContract
    {
        private string _groupNo;
        private string _code;
        private string _codeOld;
        private string _description;
        /// <summary>
        /// Nullable, so "no row number" (null) differs from row 0.
        /// </summary>
        private int? _rowNo;

        public string GroupNo
        {
            get { return _groupNo; }
            set { _groupNo = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string CodeOld
        {
            get { return _codeOld; }
            set { _codeOld = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int? RowNo
        {
            get { return _rowNo; }
            set { _rowNo = value; }
        }
    }
}
