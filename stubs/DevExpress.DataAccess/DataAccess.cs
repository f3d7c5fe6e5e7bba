// Stand-in for DevExpress.DataAccess, which the package registry here does not serve: only the
// members that src/ParametrosConexao.cs calls. Each type keeps the values it is given and
// connects to no database.
namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract record DataConnectionParametersBase;

    public record PostgreSqlConnectionParameters(string ServerName, string Port, string DatabaseName, string UserName, string Password)
        : DataConnectionParametersBase;

    public record CustomStringConnectionParameters(string ConnectionString) : DataConnectionParametersBase;

    public enum MsSqlAuthorizationType { SqlServer }

    public record MsSqlConnectionParameters(string ServerName, string DatabaseName, string UserName, string Password, MsSqlAuthorizationType AuthorizationType)
        : DataConnectionParametersBase;
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataSource
    {
        public DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase ConnectionParameters { get; set; }
        public string ConnectionName { get; set; }
    }
}
