using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Resultado da consulta financeira de um funil de vendas (FunilVendaEmpreendimento.ResultadoConsultaFinanceira); AA = aprovado pela alçada.</summary>
	public class ResultadoAnaliseFinanceira : BrabevexAppObjectSv
	{
		public const string Aprovado = "AP";
		public const string AprovadoAlcada = "AA";
		public const string Reprovado = "RP";

		public ResultadoAnaliseFinanceira() : base(
			Aprovado, "Aprovado",
			AprovadoAlcada, "Aprovado pela alçada",
			Reprovado, "Reprovado") { }

		public ResultadoAnaliseFinanceira(BrabevexPersistenceBroker pb) : this() { }
	}
}
