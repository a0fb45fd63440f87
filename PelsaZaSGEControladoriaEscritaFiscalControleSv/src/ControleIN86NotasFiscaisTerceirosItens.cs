/*
 * Produces text made of one fixed-width line per invoice item, for items numbered below 900 on
 * invoices of type "T" that are linked to the fiscal period. Each item's ICMS situation code and
 * IPI data are reduced to one-digit classes. The item, NCM and unit codes are chosen with
 * fallbacks, and every field is padded or formatted to a set width before the line ends with a
 * newline. When the inherited ADE value is set, the invoice number field widens from six to nine
 * characters and a two-character IPI code is added at the end of each line.
 */
using System;
using System.Text;

using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleGn;

using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Summary description for ControleIN86NotasFiscaisTerceirosItens.
	/// </summary>
	internal class ControleIN86NotasFiscaisTerceirosItens : ControleIN86 
	{
		
		#region Constructor/destructor

		/// <summary>
		/// Passes the persistence broker and fiscal period to the base class, which Gerar then
		/// reads as brabevexPb and periodoFiscal.
		/// </summary>
		internal ControleIN86NotasFiscaisTerceirosItens(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
			: base(brabevexPb, periodoFiscal)
		{
		}

		#endregion


		#region Métodos

		/// <summary>
		/// Returns all lines joined together. An invalid situation code or NCM throws, so no
		/// partial text is returned.
		/// </summary>
		internal override string Gerar()
		{
			StringBuilder stringBuilder = new StringBuilder();

			PeriodosNFE periodosNfe = new PeriodosNFE(brabevexPb);
			periodosNfe.FilterByPeriodoConsiderado(periodoFiscal);

			NfeEFs nfes = new NfeEFs(brabevexPb);
			nfes.FilterByTipoNfe("T");
			// An inner join on AutoID against the period records keeps only type "T" invoices that
			// have a record in the chosen period.
			nfes.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNfe, PeriodoNFE.NFE_Name, 0);

			ItensNFEProdutoEF itensNfeIn86 = new ItensNFEProdutoEF(brabevexPb);
			itensNfeIn86.FilterByItemEF("<", 900);
			// Limits items to the invoices above. Nothing is read from the database until LoadSet
			// is called.
			itensNfeIn86.FilterByNFEItem(nfes);
			itensNfeIn86.LoadSet();

			foreach (ItemNFEProdutoEF itemNfeIn86 in itensNfeIn86) 
			{
				// These are the defaults used when no rule below applies: ICMS and IPI classes of
				// "0", product indicator "S", empty codes and a unit value of zero.
				string cstIcms = "0";
				string cstIpi = "0"; 
				string codigoClassificacaoFiscal = string.Empty;
				string indicadorProduto = "S";
				string codigoItem = string.Empty;
				string codigoUnidadeMedida = string.Empty;
				decimal valorUnitario = 0m;

				// The Substring(1) call below needs at least two characters, so a null or shorter
				// code raises the error and stops the whole output.
				if (itemNfeIn86.SituacaoTributaria == null || itemNfeIn86.SituacaoTributaria.Length < 2)
				{
					Thread.Exception.Raise("OfficeManager", 5, "Situação tributária inválida na nota fiscal " + itemNfeIn86.NFEItem.PsFormat());
					throw new Exception(Thread.Exception.FullDescription);
				}

				// The first character is dropped and the remainder is classified. For example,
				// "010" gives "10" and class "1", and "040" gives class "2". Any remainder not
				// listed, including a longer one, falls into class "3".
				switch (itemNfeIn86.SituacaoTributaria.Substring(1)) 
				{
					case "00":
					case "10":
					case "20":
					case "70":
						cstIcms = "1";
						break;
					case "30":
					case "40":
					case "41":
					case "50":
					case "51":
					case "60":
						cstIcms = "2";
						break;
					case "90":
					default:
						cstIcms = "3";
						break;
				}

				// When an IPI situation is attached, its code is classified: "00" gives "1", "01"
				// to "05" give "2", and anything else gives "3".
				if (itemNfeIn86.SituacaoTributariaIPI != null) 
				{
					switch (itemNfeIn86.SituacaoTributariaIPI.Codigo) 
					{
						case "00":
							cstIpi = "1";
							break;
						case "01":
						case "02":
						case "03":
						case "04":
						case "05":
							cstIpi = "2";
							break;
						default:
						case "49":
							cstIpi = "3";
							break;
					}

				}
				else 
				{
					// Without an IPI situation, the class comes from the book column of the
					// invoice's IPI taxation: BC, IS and OT give 1, 2 and 3. Only the current
					// object of the loaded set is checked, and no match leaves the class at "0".
					ImpostosEF ipi = new ImpostosEF(brabevexPb);
					ipi.FilterByDescricao("IPI");

					TributacoesNFE tributacoes = new TributacoesNFE(brabevexPb);
					tributacoes.FilterByNFETributada(itemNfeIn86.NFEItem);
					tributacoes.FilterByImpostoTributado(ipi);
					tributacoes.LoadSet();

					if (tributacoes.HasObjects ) 
					{
						switch (tributacoes.CurrentObject.TributacaoTributada.ColunaLivroFiscal) 
						{
							case "BC":
								cstIpi = "1";
								break;
							case "IS":
								cstIpi = "2";
								break;
							case "OT":
								cstIpi = "3";
								break;
							default:
								break;
						}
					}
				}

				// Any emission purpose other than 1 marks the item "N".
				if (itemNfeIn86.NFEItem.FinalidadeEmissao != 1)
				{
					indicadorProduto = "N";
				}

				// The material's code takes precedence over the item's own code.
				if (itemNfeIn86.MaterialItem != null) 
				{
					codigoItem = itemNfeIn86.MaterialItem.Codigo;
				}
				else 
				{
					codigoItem = itemNfeIn86.Codigo;
				}

				if (itemNfeIn86.ClassificacaoFiscalItem != null ) 
				{
					// Formatting is removed before the length check. A code still longer than
					// eight characters stops generation, which matches the 8-wide field written
					// below.
					codigoClassificacaoFiscal = ManipuladorString.RetornaTextoSemFormatacao(itemNfeIn86.ClassificacaoFiscalItem.CodigoFiscal);
					if (codigoClassificacaoFiscal.Length > 8)
					{
						Thread.Exception.Raise("OfficeManager", 5, "O código NCM do item está incorreto. Classificação Fiscal: " + itemNfeIn86.ClassificacaoFiscalItem.Codigo);
						throw new Exception();
					}
				}

				if (itemNfeIn86.Unidade != null) 
				{
					codigoUnidadeMedida = itemNfeIn86.Unidade.Codigo;
				}

				// The unit value is total divided by quantity. For example, 100 over 3 gives
				// 33.3333 after rounding to four places. A zero or negative quantity leaves the
				// value at 0 and avoids dividing by zero.
				if (itemNfeIn86.Quantidade > 0) 
				{
					valorUnitario = (itemNfeIn86.ValorTotal/itemNfeIn86.Quantidade);
				}

				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(itemNfeIn86.NFEItem.ModeloDocumentoNFE.Codigo, 2));
				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(itemNfeIn86.NFEItem.Serie, 5));

				// The invoice number field is six characters wide without ADE and nine characters
				// wide with it.
				if (ADE == null)
				{
					stringBuilder.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.ObterSubstring(itemNfeIn86.NFEItem.Numero.ToString (), 6), 6));
				}
				else
				{
					stringBuilder.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.ObterSubstring(itemNfeIn86.NFEItem.Numero.ToString (), 9), 9));
				}
				stringBuilder.Append(itemNfeIn86.NFEItem.DataEmissao.ToString ("ddMMyyyy"));
				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(itemNfeIn86.NFEItem.FornecedorNota.PessoaCredor.AutoId.ToString(), 14));
				stringBuilder.Append(ManipuladorString.InsereZeroEsquerda(itemNfeIn86.ItemEF.ToString (), 3));
				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(codigoItem, 20));
				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.ObterSubstring(ManipuladorString.RemoveAcentuacaoFormatacao(itemNfeIn86.Descricao), 45), 45));
				stringBuilder.Append(itemNfeIn86.CFOPItem.Codigo);
				stringBuilder.Append(ManipuladorString.InsereBranco(6));
				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(codigoClassificacaoFiscal, 8));
				stringBuilder.Append(ManipuladorString.FormatarValor(Decimal.Round(itemNfeIn86.Quantidade, 3).ToString("#,###0.000"), 17));
				stringBuilder.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.ObterSubstring(codigoUnidadeMedida, 3), 3));
				stringBuilder.Append(ManipuladorString.FormatarValor(Decimal.Round(valorUnitario, 4).ToString("#,####0.0000"), 17));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.ValorTotal, 17));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.DescontoDespesa, 17));
				stringBuilder.Append(cstIpi);
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.AliquotaIPI, 5));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.BaseCalculoIPI, 17));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.ValorIPI, 17));
				// The stored situation code is written as it is, followed by its one-digit ICMS
				// class.
				stringBuilder.Append(itemNfeIn86.SituacaoTributaria);
				stringBuilder.Append(cstIcms);
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.PercentualICMS, 5));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.BaseCalculoICMS, 17));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.ValorICMS, 17));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.BaseCalculoICMSST, 17));
				stringBuilder.Append(ManipuladorString.FormatarValor(itemNfeIn86.ValorICMSST, 17));
				stringBuilder.Append(indicadorProduto);

				// Only when ADE is set does each line end with the two-character IPI situation
				// code, or with two blanks when there is none.
				if (ADE != null) 
				{
					if (itemNfeIn86.SituacaoTributariaIPI == null)
					{
						stringBuilder.Append(ManipuladorString.InsereBranco(2));
					}
					else
					{
						stringBuilder.Append(itemNfeIn86.SituacaoTributariaIPI.Codigo);
					}
				}

				stringBuilder.Append(Environment.NewLine);
			}

			return stringBuilder.ToString();
		}

		#endregion
		
	}
}
