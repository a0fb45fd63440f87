namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>Segment Z: the bank's authentication of the payment before it.</summary>
	public class SegmentoZ : Segmento
	{
		public SegmentoZ(string linha) : base(linha) { }

		public string Autenticacao { get { return Campo(79, 25); } }
	}
}
