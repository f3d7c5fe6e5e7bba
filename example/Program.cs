// Usage: dotnet run --project example -- servidor porta banco usuario senha tipo
var fonte = new SOLLATRA.Lib.Reports.Gerador.ParametrosConexao(args[0], args[1], args[2], args[3], args[4], args[5])
    .GetSqlDataSource();
System.Console.WriteLine(fonte.ConnectionName);
System.Console.WriteLine(fonte.ConnectionParameters);
