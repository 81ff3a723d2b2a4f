// Stand-in for the POS host's Retail.DataAccess and Retail.DataLayer libraries and its database server:
// the database is one XML file (a DataSet written with its schema), read for each call and written back
// after a change, and the stored procedures that the add-on runs are carried out on it here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Retail.DataAccess;
using Retail.Object;
using Retail.Util;

namespace Retail.DataAccess
{
    /// <summary>
    /// A connection to the POS database.
    /// </summary>
    public interface IAccessLayer
    {
        /// <summary>
        /// The database file.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Whether errors are shown in message boxes.
        /// </summary>
        bool IsShowMessageBox { get; set; }

        /// <summary>
        /// Where calls are logged; null for none.
        /// </summary>
        object Logger { get; set; }

        /// <summary>
        /// A connection of its own to the same database.
        /// </summary>
        IAccessLayer Clone();
    }

    /// <summary>
    /// A connection to the database file.
    /// </summary>
    public class AccessLayer : IAccessLayer
    {
        /// <summary>
        /// A connection to the database in the file.
        /// </summary>
        public AccessLayer(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// The database file.
        /// </summary>
        public string FileName { get; }

        /// <summary>
        /// Whether errors are shown in message boxes.
        /// </summary>
        public bool IsShowMessageBox { get; set; }

        /// <summary>
        /// Where calls are logged; null for none.
        /// </summary>
        public object Logger { get; set; }

        /// <summary>
        /// A connection of its own to the same file.
        /// </summary>
        public IAccessLayer Clone()
        {
            return new AccessLayer(FileName) { IsShowMessageBox = IsShowMessageBox, Logger = Logger };
        }
    }

    /// <summary>
    /// A stored procedure call: its name and its named parameters.
    /// </summary>
    public class CommandParameter
    {
        /// <summary>
        /// A call whose parameters are the public properties of the values given.
        /// </summary>
        public CommandParameter(string procedureName, object values)
        {
            ProcedureName = procedureName;
            Parameters = values.GetType().GetProperties().ToDictionary(property => property.Name, property => ConvertUtil.Instance.ToString(property.GetValue(values)));
        }

        /// <summary>
        /// The procedure.
        /// </summary>
        public string ProcedureName { get; }

        /// <summary>
        /// The parameters by name.
        /// </summary>
        public Dictionary<string, string> Parameters { get; }
    }
}

namespace Retail.DataLayer
{
    /// <summary>
    /// The host's data connections.
    /// </summary>
    public static class VarDataLayer
    {
        /// <summary>
        /// The till's database, set by the host when it logs in.
        /// </summary>
        public static IAccessLayer AccessPOS { get; set; }
    }

    /// <summary>
    /// Runs stored procedures on the database file.
    /// </summary>
    public class CDataLayerBase
    {
        private static readonly object s_Lock = new object();
        private readonly IAccessLayer m_IAccessLayer;

        /// <summary>
        /// Runs procedures through the connection.
        /// </summary>
        public CDataLayerBase(IAccessLayer accessLayer)
        {
            m_IAccessLayer = accessLayer;
        }

        /// <summary>
        /// Runs a procedure that returns rows.
        /// </summary>
        public DataSet GetProc(ref CommandParameter cmdParameter)
        {
            return Run(cmdParameter);
        }

        /// <summary>
        /// Runs a procedure that changes rows.
        /// </summary>
        public void ExecProc(ref CommandParameter cmdParameter)
        {
            Run(cmdParameter);
        }

        internal static DataTable ReadTable(IAccessLayer accessLayer, string tableName)
        {
            lock (s_Lock)
            {
                return Read(accessLayer).Tables[tableName];
            }
        }

        internal static List<T> Fill<T>(DataTable table) where T : new()
        {
            return table.Rows.Cast<DataRow>().Select(row =>
            {
                T item = new T();
                foreach (var property in typeof(T).GetProperties().Where(property => table.Columns.Contains(property.Name)))
                    property.SetValue(item, ConvertUtil.Instance.ToString(row[property.Name]));
                return item;
            }).ToList();
        }

        private static DataSet Read(IAccessLayer accessLayer)
        {
            DataSet database = new DataSet();
            database.ReadXml(accessLayer.FileName, XmlReadMode.ReadSchema);
            return database;
        }

        private DataSet Run(CommandParameter cmdParameter)
        {
            lock (s_Lock)
            {
                DataSet database = Read(m_IAccessLayer);
                Dictionary<string, string> parameters = cmdParameter.Parameters;
                switch (cmdParameter.ProcedureName)
                {
                    case "sp_MailManage_GetList":
                        DataTable queue = database.Tables["MailManage"];
                        DataTable list = queue.Clone();
                        foreach (DataRow row in FindRows(queue, parameters, "StoreCode", "POSCode", "ProcessType"))
                        {
                            if (ConvertUtil.Instance.ToInt32(row["FailCount"]) < ConvertUtil.Instance.ToInt32(parameters["FailCount"]))
                                list.ImportRow(row);
                        }
                        DataSet result = new DataSet();
                        result.Tables.Add(list);
                        return result;
                    case "sp_MailManage_InsertUpdate":
                        return Write(database, "MailManage", parameters, "StoreCode", "POSCode", "SeqNo");
                    case "sp_BASD_Update":
                        return Write(database, "BASD", parameters, "Code");
                    default:
                        throw new ArgumentException("No such procedure: " + cmdParameter.ProcedureName);
                }
            }
        }

        private static IEnumerable<DataRow> FindRows(DataTable table, Dictionary<string, string> parameters, params string[] keys)
        {
            return table.Rows.Cast<DataRow>().Where(row => keys.All(key => ConvertUtil.Instance.ToString(row[key]) == parameters[key]));
        }

        private DataSet Write(DataSet database, string tableName, Dictionary<string, string> parameters, params string[] keys)
        {
            DataTable table = database.Tables[tableName];
            DataRow row = FindRows(table, parameters, keys).FirstOrDefault();
            if (row == null)
                table.Rows.Add(row = table.NewRow());
            foreach (DataColumn column in table.Columns)
            {
                if (parameters.ContainsKey(column.ColumnName))
                    row[column] = parameters[column.ColumnName];
            }
            database.WriteXml(m_IAccessLayer.FileName, XmlWriteMode.WriteSchema);
            return new DataSet();
        }
    }

    /// <summary>
    /// Builds the mail queue's procedure calls.
    /// </summary>
    public class DLMailManage
    {
        /// <summary>
        /// The till's rows of the given ProcessType whose FailCount is below the number given.
        /// </summary>
        public CommandParameter sp_MailManage_GetList(string storeCode, string posCode, string processType, string failCount)
        {
            return new CommandParameter("sp_MailManage_GetList", new { StoreCode = storeCode, POSCode = posCode, ProcessType = processType, FailCount = failCount });
        }

        /// <summary>
        /// Updates the row with the mail's StoreCode, POSCode and SeqNo, else inserts it.
        /// </summary>
        public CommandParameter sp_MailManage_InsertUpdate(MailManage mailManage)
        {
            return new CommandParameter("sp_MailManage_InsertUpdate", mailManage);
        }

        /// <summary>
        /// The queue's rows as objects.
        /// </summary>
        public List<MailManage> FillData(DataTable table)
        {
            return CDataLayerBase.Fill<MailManage>(table);
        }
    }

    /// <summary>
    /// Builds the setting records' procedure calls.
    /// </summary>
    public class DLBASD
    {
        /// <summary>
        /// Writes Field1 to Field11 into the record with the same Code, else inserts it.
        /// </summary>
        public CommandParameter sp_BASD_Update(BASD basd)
        {
            return new CommandParameter("sp_BASD_Update", basd);
        }
    }
}
