/*
 * Holds the settings for reading a result from a database: a SqlMethod, an Entity Framework Core
 * provider name, a connection string and a SQL query, each raising change notification through
 * SetProperty; Init and Cleanup are empty virtual hooks for subclasses.
 */
using BrilaTro.API;
namespace DorsaFen
{
    public class DatabaseSetting : BindableBase
    {
        private SqlMethod method;

        public SqlMethod Method
        {
            get => method;
            set => SetProperty(ref method, value);
        }

        private string? provider = "Microsoft.EntityFrameworkCore.SqlServer";

        public string? Provider
        {
            get => provider;
            set => SetProperty(ref provider, value);
        }
        private string? connectionstring = "Server=tcp:localhost,1433;Database=db;user id=sa;password=password;Trusted_Connection=True;Encrypt=True;Connection Timeout=30;MultipleActiveResultSets=True;TrustServerCertificate=True;App=EntityFramework";

        public string? Connectionstring
        {
            get => connectionstring;
            set => SetProperty(ref connectionstring, value);
        }
        /// <summary>
        /// The default query reads the value, confidence and status columns, and the {table} token
        /// is kept literally in the text.
        /// </summary>
        private string? sql = "select value, confidence, status\nfrom {table}\nwhere condition = true";

        public string? SQL
        {
            get => sql;
            set => SetProperty(ref sql, value);
        }

        public virtual void Init()
        {

        }
        public virtual void Cleanup()
        {

        }
    }
}
