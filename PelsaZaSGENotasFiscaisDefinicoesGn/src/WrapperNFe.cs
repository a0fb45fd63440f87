/*
 * Base data holder shared by the CT-e, NF-e and NFS-e subclasses. Strings default to "", decimals
 * to zero and dates to DateTime.MinValue, so a tag that is never read shows as empty or zero.
 * Items go into two get-only lists that the filling code adds to in place.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Dados de um documento fiscal eletrônico importado (NF-e) que a busca de notas de saída usa para preencher uma nota nova: cabeçalho, transporte, volumes, totais e itens (Produtos: WrapperItemNFe; Servicos: WrapperItemNFe ou WrapperItemNFSe).</summary>
	public class WrapperNFe
	{
		public string Numero { get; set; } = "";
		public string Serie { get; set; } = "";
		public string ChaveAcesso { get; set; } = "";
		public DateTime DataEmissao { get; set; }
		public DateTime DataSaidaEntrada { get; set; }
		/// <summary>
		/// The time is kept as text apart from DataSaidaEntrada, so the time part of that DateTime
		/// carries no meaning here.
		/// </summary>
		public string HoraSaidaEntrada { get; set; } = "";
		public string DestinatarioCNP { get; set; } = "";
		public string MunicipioEntrega { get; set; } = "";
		public string TransportadorCNPJCPF { get; set; } = "";
		public string TransportadorRazaoSocial { get; set; } = "";
		public string ResponsavelFrete { get; set; } = "";
		public string VeiculoPlaca { get; set; } = "";
		public string VeiculoUF { get; set; } = "";
		public string UFEmbarque { get; set; } = "";
		public string LocalEmbarque { get; set; } = "";
		public string Especie { get; set; } = "";
		public string Marca { get; set; } = "";
		public string NumeracaoVolumes { get; set; } = "";
		/// <summary>
		/// Text, not a number, so no parsing happens until some reader converts it.
		/// </summary>
		public string QuantidadeVolumes { get; set; } = "";
		public decimal PesoBruto { get; set; }
		public decimal PesoLiquido { get; set; }
		public decimal BaseCalculoICMS { get; set; }
		public decimal ValorICMS { get; set; }
		public decimal BaseCalculoICMSST { get; set; }
		public decimal ValorICMSST { get; set; }
		public decimal ValorIPI { get; set; }
		public decimal ValorFrete { get; set; }
		public decimal ValorSeguro { get; set; }
		public decimal ValorDesconto { get; set; }
		public decimal ValorDespesas { get; set; }
		public decimal ValorTotalNota { get; set; }
		public string InformacaoComplementar { get; set; } = "";
		public IList Produtos { get; } = new ArrayList();
		/// <summary>
		/// An untyped ArrayList that may hold either item class, so a reader must check each
		/// element's type before casting it.
		/// </summary>
		public IList Servicos { get; } = new ArrayList();
	}
}
