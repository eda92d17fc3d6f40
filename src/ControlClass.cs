/*
 * Keeps the program's registration and date details in an SQLite table named RegisterTableDetail
 * and publishes results to the shared ModelClass. One lazily created ControlClass instance is
 * reached through GetInstance. Callers first run CreateRegisterTableDetail so the table exists,
 * then insert rows with UseTypes and start and end dates. The update methods change only the
 * newest row, the one with the highest rowid. Text inputs are passed through EscapeSql before
 * being formatted into the SQL strings.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace WindowServiceApp
{
    public class ControlClass
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ControlClass GetInstance()
        {
            if (instance == null)
            {
                instance = new ControlClass();
            }
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSystemDateTime()
        {
            // Builds the date banner from the Command helpers and stores it in ModelClass, where
            // other code reads it.
            ModelClass.GetInstance().StringSystemDateTime = string.Format("当前日期：{0}  {1}  {2}", Command.GetFullYearName(), Command.GetLunarCalendar(), Command.GetWeekDay());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateRegisterTableDetail()
        {
            // "if not exists" lets this run on every start without failing once the table is
            // present.
            string cmdText = string.Format("create table if not exists RegisterTableDetail(SerialNumber VARCHAR(20),UseTypes INT,DateTimeStart TIMESTAMP(6),DateTimeEnd TIMESTAMP(6));", new object[0]);
            SQLiteHelper.ExecuteNonQuery(cmdText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRegisterTableDetail()
        {
            string sql = "select * from RegisterTableDetail ;";
            DataSet dataSet = SQLiteHelper.ExecuteDataset(sql);
            // A single select yields one result table, so Tables[0] holds every row of
            // RegisterTableDetail.
            ModelClass.GetInstance().ResultDataTable = dataSet.Tables[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateRegisterSerialNumberDetail(string stringSerialNumber)
        {
            // These defaults (type 3 and the current time) remain when the serial is blank or its
            // code letter is not a to d.
            int num = 3;
            DateTime maxValue = DateTime.Now;
            if (stringSerialNumber.Trim() != "")
            {
                // The code letter is the third character from the end: for "K7c21" (length 5)
                // index 2 gives "c", so type 2 and six months ahead. A serial shorter than three
                // characters makes Substring throw.
                switch (stringSerialNumber.Substring(stringSerialNumber.Length - 3, 1))
                {
                    case "a":
                        num = 0;
                        maxValue = DateTime.Now.AddYears(1);
                        break;
                    case "b":
                        num = 1;
                        maxValue = DateTime.Now.AddYears(1);
                        break;
                    case "c":
                        num = 2;
                        maxValue = DateTime.Now.AddMonths(6);
                        break;
                    case "d":
                        num = 3;
                        maxValue = DateTime.Now.AddMonths(3);
                        break;
                }
            }
            // The date chosen above fills DateTimeStart as yyyy-MM-dd, while SQLite sets
            // DateTimeEnd to 365 days from now.
            string cmdText = string.Format("insert into RegisterTableDetail(SerialNumber, UseTypes, DateTimeStart, DateTimeEnd) values('{0}', '{1}','{2}',DATETIME('now', '+365 day'));", EscapeSql(stringSerialNumber), num, maxValue.ToString("yyyy-MM-dd"));
            SQLiteHelper.ExecuteNonQuery(cmdText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SubmitRegisterTableDetail()
        {
            // Adds a row with only the two dates, today and 90 days ahead, and leaves the other
            // columns null.
            string cmdText = string.Format("insert into RegisterTableDetail(DateTimeStart, DateTimeEnd) values('{0}', '{1}');", DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.AddDays(90.0).ToString("yyyy-MM-dd"));
            SQLiteHelper.ExecuteNonQuery(cmdText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateRegisterTableDetail(int intDayUse)
        {
            // Resets the newest row: it starts today and ends intDayUse days later, so 30 gives an
            // end date 30 days from today.
            string cmdText = string.Format("update RegisterTableDetail set DateTimeStart = '{0}', UseTypes = '{1}', DateTimeEnd = '{2}' order by rowid desc limit 1;", DateTime.Now.ToString("yyyy-MM-dd"), intDayUse, DateTime.Now.AddDays((double)intDayUse).ToString("yyyy-MM-dd"));
            SQLiteHelper.ExecuteNonQuery(cmdText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateRegisterTableDetail(string stringDateTimeLast, int intDayUse)
        {
            // The end date is extended by SQLite from its stored value rather than from today, so
            // repeated calls add up.
            string cmdText = string.Format("update RegisterTableDetail set DateTimeLast = '{0}', DateTimeEnd = datetime(DateTimeEnd, '+{1} day') order by rowid desc limit 1;", EscapeSql(stringDateTimeLast), intDayUse);
            SQLiteHelper.ExecuteNonQuery(cmdText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateRegisterLastDateTimeDetail(string stringDateTimeLast)
        {
            string cmdText = string.Format("update RegisterTableDetail set DateTimeLast = '{0}' order by rowid desc limit 1;", EscapeSql(stringDateTimeLast));
            SQLiteHelper.ExecuteNonQuery(cmdText);
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside its quoted SQL
        /// literal. Null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Holds the shared instance. It stays null until the first call to GetInstance.
        /// </summary>
        private static ControlClass instance = null;
    }
}
