/*
 * Reads process records through the remoting proxy, joining in each process's factory, stage and
 * operate-type names.
 */
using System.Data;
using ApServerProvider;

namespace Com.Garravik.MES.App
{
    public class ProcessDefineApp : BaseApp
    {
        public ProcessDefineApp(RemotingProxy remotingProxy)
            : base(remotingProxy)
        {
            //设置表名称与表主键ID
            TABLE_NAME = "sys_process";
            PK_NAME = "process_id";
        }

        /// <summary>
        /// 获取全部
        /// </summary>
        /// <param name="status">内容状态</param>
        /// <returns>内容集合</returns>
        public override DataTable GetAll(RemotingProxy.RecordStatus status)
        {
            // The inner joins drop any process without a matching factory, stage or operate-type
            // row. The status text is appended directly after "a.", so it must begin with a
            // sys_process column name.
            string strSql = "select a.*, b.factory_code,b.factory_name,c.stage_name,d.type_name from sys_process a, sys_factory b, sys_stage c, sys_operate_type d where a.factory_id=b.factory_id and a.stage_id=c.stage_id and a.op_type_id=d.type_id  and a." + _remotingProxy.GetStatusString(status);
            return _remotingProxy.GetDataTable(strSql);
        }
    }
}
