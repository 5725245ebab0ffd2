using System;
using System.Data;

namespace pelriRen
{
    /// <summary>
    /// 必填參數傳遞
    /// </summary>
    public class DataRequiredArgs : EventArgs
    {
        /// <summary>
        /// 執行結果 T更新成功｜F更新失敗
        /// </summary>
        private bool result;
        /// <summary>
        /// 相關連欄位
        /// </summary>
        private string effectFields;
        /// <summary>
        /// 返回的table數據對象
        /// </summary>
        private DataRow resultRow;
        /// <summary>
        /// 執行結果 T更新成功｜F更新失敗
        /// </summary>
        public bool Result
        {
            // Until assigned this returns false, so a handler that never sets it reports a failed
            // update.
            get { return this.result; }
            set { this.result = value; }
        }
        /// <summary>
        /// 相關連欄位
        /// </summary>
        public string EffectFields
        {
            // Stays null until a handler assigns it, so readers should allow for null.
            get { return this.effectFields; }
            set { this.effectFields = value; }
        }
        /// <summary>
        /// 返回的table數據對象
        /// </summary>
        public DataRow ResultRow
        {
            // Holds the same DataRow the handler assigned, and changes to it are seen by every
            // holder; it is null until set.
            get { return this.resultRow; }
            set { this.resultRow = value; }
        }
        /// <summary>
        /// 構造方法 
        /// </summary>
        public DataRequiredArgs() { }
    }
}
