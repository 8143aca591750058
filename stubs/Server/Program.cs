// Stand-in for the server's "MyWorkTable_WorkPlan" service, which can't be had here. It keeps the plans in
// memory and answers the NetAccesser stand-in over HTTP: each request is (facade, userGuid, method, param)
// and each answer the method's result or the exception it raised, serialised with BinaryFormatter.
// Start: mono Server.exe PREFIX SECONDS NAME...  (PREFIX such as http://127.0.0.1:8088/, SECONDS the
// background refresh interval that DistanceTime answers, NAMEs the operators).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace WorkPlanServer
{
    public class Program
    {
        const string Waiting = "待执行";
        const string Executed = "已执行";

        static readonly DataTable plans = new DataTable("MyWorkTask");
        static int distanceTime;
        static string[] operators;

        public static void Main(string[] args)
        {
            distanceTime = int.Parse(args[1]);
            operators = args.Skip(2).ToArray();
            plans.Columns.Add("GUID");
            plans.Columns.Add("计划编号");
            plans.Columns.Add("计划名称");
            plans.Columns.Add("计划内容");
            plans.Columns.Add("起始执行日期", typeof(DateTime));
            plans.Columns.Add("结束执行日期", typeof(DateTime));
            plans.Columns.Add("执行人");
            plans.Columns.Add("计划状态");
            plans.Columns.Add("备注");

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("listening on " + args[0]);
            BinaryFormatter formatter = new BinaryFormatter();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                object answer;
                try
                {
                    object[] call = (object[])formatter.Deserialize(context.Request.InputStream);
                    answer = Call((string)call[0], (string)call[2], call[3]);
                }
                catch (Exception err)
                {
                    answer = err;
                }
                MemoryStream body = new MemoryStream();
                formatter.Serialize(body, answer);
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
                context.Response.Close();
            }
        }

        static object Call(string facade, string method, object param)
        {
            if (facade != "MyWorkTable_WorkPlan")
            {
                throw new InvalidOperationException("unknown facade " + facade);
            }
            Hashtable ht = param as Hashtable;
            switch (method)
            {
                case "DsGetMyWorkTask":
                    return GetMyWorkTask((int)ht["STATUS"], DateTime.Parse((string)ht["STARTDATE"]), DateTime.Parse((string)ht["ENDDATE"]));
                case "DistanceTime":
                    return distanceTime;
                case "SaveWorkPlan":
                    SaveWorkPlan(ht);
                    return true;
                case "DeleteWrokPlan":
                    List<string> guids = (List<string>)ht["WorkPlanList"];
                    foreach (DataRow row in plans.Select().Where(r => guids.Contains((string)r["GUID"])))
                    {
                        plans.Rows.Remove(row);
                    }
                    return true;
                case "ExecPlan":
                    Find((string)param)["计划状态"] = Executed;
                    return true;
                case "DsGetOperatorName":
                    DataTable names = new DataTable("Operator");
                    names.Columns.Add("Name");
                    foreach (string name in operators)
                    {
                        names.Rows.Add(name);
                    }
                    return names;
                case "NewCheckSameCode":
                    return plans.Select().Any(r => (string)r["计划编号"] == (string)param);
                case "UpdateCheckSameCode":
                    return plans.Select().Any(r => (string)r["计划编号"] == (string)ht["CODE"] && (string)r["GUID"] != (string)ht["WORKPLANGUID"]);
                default:
                    throw new InvalidOperationException("unknown method " + method);
            }
        }

        /// <summary>Status 1 keeps the waiting plans, 2 the executed ones, 0 both; the plan's span must overlap start..end.</summary>
        static DataSet GetMyWorkTask(int status, DateTime start, DateTime end)
        {
            DataTable table = plans.Clone();
            foreach (DataRow row in plans.Rows)
            {
                string state = (string)row["计划状态"];
                bool statusMatches = status == 0 || (status == 1 && state == Waiting) || (status == 2 && state == Executed);
                if (statusMatches && (DateTime)row["起始执行日期"] <= end && (DateTime)row["结束执行日期"] >= start)
                {
                    table.ImportRow(row);
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        static void SaveWorkPlan(Hashtable ht)
        {
            DataRow row;
            if ((int)ht["FTYPE"] == 0)
            {
                row = plans.NewRow();
                row["GUID"] = Guid.NewGuid().ToString();
                row["计划状态"] = Waiting;
                plans.Rows.Add(row);
            }
            else
            {
                row = Find((string)ht["GUID"]);
            }
            row["计划编号"] = ht["CODE"];
            row["计划名称"] = ht["NAME"];
            row["计划内容"] = ht["PLANINFO"];
            row["起始执行日期"] = ht["STARTDATE"];
            row["结束执行日期"] = ht["ENDDATE"];
            row["执行人"] = ht["EXECOBJECT"];
            row["备注"] = ht["NOTES"];
        }

        static DataRow Find(string guid)
        {
            DataRow row = plans.Select().FirstOrDefault(r => (string)r["GUID"] == guid);
            if (row == null)
            {
                throw new InvalidOperationException("no plan " + guid);
            }
            return row;
        }
    }
}
