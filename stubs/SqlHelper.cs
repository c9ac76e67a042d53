// 替身：CMS 的数据库是 SQL Server，这里无法运行。本类用 Mono.Data.Sqlite 在 SQLite 上执行 B_Node、B_Content 的同一 SQL，
// 把 T-SQL 的 datediff(dd,a,b) 改写为 SQLite 的日期运算；连接串取自 web.config。
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ZoomLa.SQLDAL
{
    public class SqlHelper
    {
        public static DataTable ExecuteTable(string sql)
        {
            sql = Regex.Replace(sql, @"datediff\(dd,([^,]+),([^)]+)\)", "(julianday(date($2))-julianday(date($1)))");
            DataTable dt = new DataTable();
            new SqliteDataAdapter(sql, ConfigurationManager.ConnectionStrings["Connection String"].ConnectionString).Fill(dt);
            return dt;
        }
    }
}
