/*
 * Checks that ParametrosConexao.GetSqlDataSource chooses connection parameters by database type.
 * postgres, firebird and sqlserver each give a different parameter record, compared by record
 * value equality, and any other type must throw an ArgumentException with a fixed message.
 */
using DevExpress.DataAccess.ConnectionParameters;
using SOLLATRA.Lib.Reports.Gerador;
using Xunit;

public class ParametrosConexaoTests
{
    /// <summary>
    /// Every test shares these values, so the non-default port 5433 shows which types carry it; the
    /// firebird and sqlserver expectations omit it.
    /// </summary>
    private static DevExpress.DataAccess.Sql.SqlDataSource Fonte(string tipoBanco) =>
        new ParametrosConexao("pg.local", "5433", "vendas", "ana", "s3nha", tipoBanco).GetSqlDataSource();

    [Fact]
    public void PostgresLevaTodosOsValores()
    {
        var fonte = Fonte("postgres");
        Assert.Equal("Conexão SQL", fonte.ConnectionName);
        Assert.Equal(new PostgreSqlConnectionParameters("pg.local", "5433", "vendas", "ana", "s3nha"), fonte.ConnectionParameters);
    }

    [Fact]
    public void FirebirdMontaAStringDeConexao()
    {
        Assert.Equal(
            new CustomStringConnectionParameters("XpoProvider=Firebird;DataSource=pg.local;User=ana;Password=s3nha;Database=vendas;ServerType=0;Charset=win1252"),
            Fonte("firebird").ConnectionParameters);
    }

    [Fact]
    public void SqlServerUsaUsuarioESenha()
    {
        Assert.Equal(
            new MsSqlConnectionParameters("pg.local", "vendas", "ana", "s3nha", MsSqlAuthorizationType.SqlServer),
            Fonte("sqlserver").ConnectionParameters);
    }

    [Fact]
    public void TipoNaoSuportadoLancaArgumentException()
    {
        // Differs from the working "postgres" only in case, so type matching must be
        // case-sensitive.
        var erro = Assert.Throws<System.ArgumentException>(() => Fonte("Postgres"));
        Assert.Equal("Tipo de banco fornecido não é suportado", erro.Message);
    }
}
