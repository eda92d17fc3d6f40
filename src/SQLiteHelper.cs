/*
 * Runs SQL text against a SQLite file in the program folder, opening a fresh connection for every
 * call and disposing it before returning. On the first open, when the file does not exist yet, a
 * schema script from the same folder is executed.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace WindowServiceApp
{
    public class SQLiteHelper
    {
        /// <summary>
        /// 程序文件夹中的数据库文件
        /// </summary>
        private static readonly string DataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowServiceApp.db");

        /// <summary>
        /// 打开数据库，新建时先执行建表脚本
        /// </summary>
        private static SQLiteConnection OpenConnection()
        {
            // Checked before Open, because opening creates the file and the check would then
            // always find it.
            bool vIsNew = !File.Exists(DataBaseFile);
            SQLiteConnection vConnection = new SQLiteConnection("Data Source=" + DataBaseFile);
            vConnection.Open();
            if (vIsNew)
            {
                string vSchema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterTableDetail.sql"));
                using (SQLiteCommand vCommand = new SQLiteCommand(vSchema, vConnection))
                    vCommand.ExecuteNonQuery();
            }
            return vConnection;
        }

        public static int ExecuteNonQuery(string cmdText)
        {
            using (SQLiteConnection vConnection = OpenConnection())
            using (SQLiteCommand vCommand = new SQLiteCommand(cmdText, vConnection))
                return vCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Fill loads the rows into a DataSet that stays usable after the connection is disposed.
        /// </summary>
        public static DataSet ExecuteDataset(string cmdText)
        {
            DataSet vDataSet = new DataSet();
            using (SQLiteConnection vConnection = OpenConnection())
            using (SQLiteDataAdapter vAdapter = new SQLiteDataAdapter(cmdText, vConnection))
                vAdapter.Fill(vDataSet);
            return vDataSet;
        }
    }
}
