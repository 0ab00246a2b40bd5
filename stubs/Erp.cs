// Stand-in for the application server behind the screen (Erp.BO data sets, Erp.Adapters); it is not
// that server. Customers, groups, terms and schedules come from one XML file, read with
// DataSet.ReadXml: the file CREDITHOLD_DATA names, else ServerData.xml beside the program. Saved
// defaults, process tasks and agent tasks live in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;
using Ice.Lib.Framework;

namespace Erp.BO
{
    internal static class Schema
    {
        /// <summary>A table from name/default pairs: each column takes its default value's type.</summary>
        internal static DataTable Table(string name, params object[] columns)
        {
            DataTable table = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], columns[i + 1].GetType()).DefaultValue = columns[i + 1];
            return table;
        }
    }

    public class CustomerListDataSet : DataSet
    {
        public CustomerListDataSet() : base("CustomerListDataSet")
        {
            Tables.Add(Schema.Table("CustomerList", "CustID", "", "CustNum", 0, "Name", "", "GroupCode", "", "TermsCode", ""));
        }

        public DataTable CustomerList { get { return Tables["CustomerList"]; } }
    }

    public class CustGrupListDataSet : DataSet
    {
        public CustGrupListDataSet() : base("CustGrupListDataSet")
        {
            Tables.Add(Schema.Table("CustGrupList", "GroupCode", "", "GroupDesc", "", "RowIdent", ""));
        }

        public DataTable CustGrupList { get { return Tables["CustGrupList"]; } }
    }

    public class TermsListDataSet : DataSet
    {
        public TermsListDataSet() : base("TermsListDataSet")
        {
            Tables.Add(Schema.Table("TermsList", "TermsCode", "", "Description", ""));
        }

        public DataTable TermsList { get { return Tables["TermsList"]; } }
    }

    public class CustomerCreditHoldDataSet : DataSet
    {
        public CustomerCreditHoldDataSet() : base("CustomerCreditHoldDataSet")
        {
            Tables.Add(Schema.Table("CustomerCreditHoldParam", "LogFile", "", "IncludeCreditHold", false, "IncludeAgingCreditHold", false,
                "CustList", "", "CustGroupList", "", "TermsCodeList", "", "AgentSchedNum", 0, "AgentTaskNum", 0, "RecurringTask", false));
        }

        public DataTable CustomerCreditHoldParam { get { return Tables["CustomerCreditHoldParam"]; } }
    }
}

namespace Erp.Adapters
{
    internal static class Server
    {
        private static DataSet data;

        internal static DataSet Data { get { return data ?? (data = Load()); } }

        private static DataSet Load()
        {
            DataSet set = new DataSet("ServerData");
            foreach (DataSet list in new DataSet[] { new CustomerListDataSet(), new CustGrupListDataSet(), new TermsListDataSet() })
                set.Merge(list);
            set.Tables.Add(Schema.Table("Schedules", "AgentSchedNum", 0, "SchedDesc", ""));
            string path = Environment.GetEnvironmentVariable("CREDITHOLD_DATA");
            set.ReadXml(string.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml") : path, XmlReadMode.IgnoreSchema);
            set.AcceptChanges();
            return set;
        }
    }

    /// <summary>A list adapter: its list DataSet holds the server's rows of the same table.</summary>
    public abstract class ListAdapter
    {
        protected ListAdapter(DataSet list)
        {
            list.Merge(Server.Data.Tables[list.Tables[0].TableName]);
            list.AcceptChanges();
            ListData = list;
        }

        public DataSet ListData { get; }
    }

    public class CustomerAdapter : ListAdapter
    {
        public CustomerAdapter(object trans) : base(new CustomerListDataSet()) { }
    }

    public class CustGrupAdapter : ListAdapter
    {
        public CustGrupAdapter(object trans) : base(new CustGrupListDataSet()) { }
    }

    public class TermsAdapter : ListAdapter
    {
        public TermsAdapter(object trans) : base(new TermsListDataSet()) { }
    }

    /// <summary>
    /// The credit-hold process on the server: runs write the parameter row to the log file it names,
    /// else to standard output; tasks and defaults are copies of the row.
    /// </summary>
    public class CustomerCreditHoldAdapter
    {
        /// <summary>Agent tasks by AgentTaskNum.</summary>
        public static readonly Dictionary<int, DataRow> AgentTasks = new Dictionary<int, DataRow>();
        /// <summary>Saved process tasks by task number.</summary>
        public static readonly Dictionary<int, DataRow> ProcessTasks = new Dictionary<int, DataRow>();
        private static DataRow defaults;
        /// <summary>The table the stored copies belong to; it is never cleared, so they keep their values.</summary>
        private static readonly DataTable store = new CustomerCreditHoldDataSet().CustomerCreditHoldParam;
        private readonly EpiProcessTrans trans;

        public CustomerCreditHoldAdapter(EpiProcessTrans trans) { this.trans = trans; }
        public CustomerCreditHoldDataSet ReportData { get; } = new CustomerCreditHoldDataSet();
        private DataTable Param { get { return ReportData.CustomerCreditHoldParam; } }

        public bool BOConnect() { return true; }
        public void clearData() { ReportData.Clear(); }
        public string GetTokenList(string tokenDataType) { return ""; }

        public bool GetNewParameters()
        {
            Load(Param.NewRow());
            return true;
        }

        public void RunDirect() { Write(Param.Rows[0]); }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            int number = AgentTasks.Count + 1;
            DataRow task = Copy();
            task["AgentTaskNum"] = number;
            AgentTasks.Add(number, task);
            Write(task);
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task;
            if (AgentTasks.TryGetValue(agentTaskNum, out task)) Load(task);
        }

        public bool SaveDefaults()
        {
            defaults = Copy();
            return true;
        }

        /// <summary>Loads the saved defaults; with none saved, a fresh parameter row.</summary>
        public bool GetDefaults()
        {
            Load(defaults ?? Param.NewRow());
            return defaults != null;
        }

        public bool RemoveDefaults(string paramSetID)
        {
            defaults = null;
            return true;
        }

        public void SaveProcessTask() { ProcessTasks.Add(ProcessTasks.Count + 1, Copy()); }

        /// <summary>Loads the process task the transaction was asked for.</summary>
        public void GetParamTaskDef()
        {
            DataRow task;
            if (ProcessTasks.TryGetValue(trans.TaskNum, out task)) Load(task);
        }

        private DataRow Copy()
        {
            DataRow copy = store.NewRow();
            copy.ItemArray = Param.Rows[0].ItemArray;
            return copy;
        }

        private void Load(DataRow row)
        {
            object[] values = row.ItemArray;
            Param.Clear();
            Param.Rows.Add(values);
        }

        private static void Write(DataRow row)
        {
            string text = string.Join(Environment.NewLine, row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c])) + Environment.NewLine;
            string log = row["LogFile"].ToString();
            if (log.Length > 0) File.AppendAllText(log, text);
            else Console.Write(text);
        }
    }
}
