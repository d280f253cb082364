/*
 * Base for data classes that share one proxy and return the records of a given status as a
 * DataTable.
 */
using System.Data;
using ApServerProvider;

namespace Com.Garravik.MES.App
{
    public abstract class BaseApp(RemotingProxy remotingProxy)
    {
        protected RemotingProxy _remotingProxy = remotingProxy;
        /// <summary>
        /// Neither field is assigned here, so each stays null until a subclass sets it.
        /// </summary>
        protected string TABLE_NAME, PK_NAME;

        public abstract DataTable GetAll(RemotingProxy.RecordStatus status);
    }
}
