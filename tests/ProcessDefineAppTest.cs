#:include ../src/**/*.cs
#:include ../stubs/*.cs
#:package Microsoft.Data.Sqlite@10.0.1
using ApServerProvider;
using Com.Garravik.MES.App;

var proxy = new RemotingProxy("Data Source=:memory:");
proxy.Open();
proxy.GetDataTable(@"create table sys_factory as select 1 factory_id, 'F' factory_code, 'P' factory_name;
    create table sys_stage as select 1 stage_id, 'S' stage_name;
    create table sys_operate_type as select 1 type_id, 'T' type_name;
    create table sys_process as select 1 process_id, 1 factory_id, 1 stage_id, 1 op_type_id, 0 status union select 2, 1, 1, 1, 1;");
var processes = new ProcessDefineApp(proxy).GetAll(RemotingProxy.RecordStatus.Normal);
if (processes.Rows.Count != 1 || processes.Rows[0]["factory_name"] is not "P") return 1;
Console.WriteLine("1 passed, 0 failed");
return 0;
