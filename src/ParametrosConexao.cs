/*
 * Stores database connection settings given at construction and turns them into a DevExpress
 * SqlDataSource for reports. GetSqlDataSource calls the private factory, which chooses a
 * connection-parameter class from the database-type string.
 */
namespace SOLLATRA.Lib.Reports.Gerador
{
    public class ParametrosConexao
    {
        private string NomeServidor { get; }
        /// <summary>
        /// Only the postgres branch uses the port; the firebird and sqlserver branches ignore it.
        /// </summary>
        private string Porta { get; }
        private string NomeBanco { get; }
        private string Usuario { get; }
        private string Senha { get; }
        private string TipoBanco { get; }

        public ParametrosConexao(string nomeServidor, string porta, string nomeBanco, string usuario, string senha, string tipoBanco)
        {
            NomeServidor = nomeServidor;
            Porta = porta;
            NomeBanco = nomeBanco;
            Usuario = usuario;
            Senha = senha;
            TipoBanco = tipoBanco;
        }

        private DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase GetInstanciaParametrosConexao()
        {
            // The string comparison is exact and case-sensitive, so "Postgres" would not match and
            // would fall through to the exception.
            if (TipoBanco == "postgres")
            {
                return new DevExpress.DataAccess.ConnectionParameters.PostgreSqlConnectionParameters(
                  NomeServidor, Porta, NomeBanco, Usuario, Senha
                );
            }

            if (TipoBanco == "firebird")
            {
                return new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters(
                  $"XpoProvider=Firebird;DataSource={NomeServidor};User={Usuario};Password={Senha};Database={NomeBanco};ServerType=0;Charset=win1252"
                );
            }

            if (TipoBanco == "sqlserver")
            {
                return new DevExpress.DataAccess.ConnectionParameters.MsSqlConnectionParameters(
                  NomeServidor,
                  NomeBanco,
                  Usuario,
                  Senha,
                  DevExpress.DataAccess.ConnectionParameters.MsSqlAuthorizationType.SqlServer
                );
            }

            // Any other value, including null, ends up here. The check runs only when
            // GetSqlDataSource is called, not in the constructor.
            throw new System.ArgumentException("Tipo de banco fornecido não é suportado");
        }

        /// <summary>
        /// Each call builds a new data source with new connection parameters.
        /// </summary>
        public DevExpress.DataAccess.Sql.SqlDataSource GetSqlDataSource()
        {
            return new DevExpress.DataAccess.Sql.SqlDataSource
            {
                ConnectionParameters = GetInstanciaParametrosConexao(),
                ConnectionName = "Conexão SQL"
            };
        }
    }
}
