/*
 * Reads and edits the entries of a code list group through stored procedures, with each entry
 * named by its group number and code. GetDataList returns the procedure's DataSet for a group
 * exactly as received. The insert, update and delete methods report success as a count above zero
 * in a CallResultDataContract.
 */
using System.Data;
using System.Data.SqlClient;

using dorteRen.DataContract;
using Common.SQL;


namespace dorteRen.veldavel
{
    /// <summary>
    /// DataList管理
    /// </summary>
    public class DataListManager : ManagerBase
    {
        #region 获取DataList

        /// <summary>
        /// 获取DataList
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataSet GetDataList(string code)
        {
            // No null or table-count check is made, so a null from sqlOperater reaches the caller
            // as is.
            DataSet result = null;

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@Group_No", code);
            result = sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_Data_List", parameters);

            return result;
        }

        #endregion

        #region -------------更新、插入、删除DataList------------------
        
        /// <summary>
        /// 插入DataList
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract InsertDataList(DataListDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@Group_No", request.GroupNo);
            parameters[1] = new SqlParameter("@Code", request.Code);
            parameters[2] = new SqlParameter("@Description", request.Description);
            parameters[3] = new SqlParameter("@Row_No", request.RowNo);

            // Reslut is true only for a count above zero; zero or a negative count gives false.
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_insert_Data_List", parameters) > 0;

            return result;
        }
        
        /// <summary>
        /// 更新DataList
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract UpdateDataList(DataListDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            // Both the old code (CodeOld) and the new one (Code) are sent. For example, renaming A
            // to B sends @Code_Old = A and @Code_New = B, so a request that keeps the code
            // unchanged still needs CodeOld set to that same code.
            SqlParameter[] parameters = new SqlParameter[5];          
            parameters[0] = new SqlParameter("@Group_No", request.GroupNo);
            parameters[1] = new SqlParameter("@Code_Old", request.CodeOld);
            parameters[2] = new SqlParameter("@Code_New", request.Code);
            parameters[3] = new SqlParameter("@Description", request.Description);
            parameters[4] = new SqlParameter("@Row_No", request.RowNo);

            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_update_Data_List", parameters) > 0;

            return result;
        }

        /// <summary>
        /// 删除指定的DataList
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract DeleteDataList(DataListDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[2];
            // Deletion is keyed by group and code only; Description and RowNo on the request are
            // not sent.
            parameters[0] = new SqlParameter("@Group_No", request.GroupNo);
            parameters[1] = new SqlParameter("@Code", request.Code);
       
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_delete_Data_List", parameters) > 0;

            return result;
        }
        #endregion
    }
}
