/*
 * Holds one origin suggestion, built from a producer registration row or from separate values;
 * nulls become empty strings. Equality and the hash use only registration and address key, so
 * items that differ only in route, distance or municipality count as the same, and ToString shows
 * registration and address description.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Siderurgia.DefinicoesGn;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>An item of a ticket's origin suggestion list: a rural producer registration with its origin address, municipality, route and distance.</summary>
	public class ItemInscricaoPR
	{
		public readonly string inscricao;
		public readonly string ekEndereco;
		public readonly string pfEndereco;
		public readonly string distancia;
		public readonly string roteiro;
		public readonly string ekMunicipio;

		/// <summary>
		/// A null distance column is read as 0, which the other constructor turns into an empty
		/// text.
		/// </summary>
		public ItemInscricaoPR(InscricaoProdutorRuralDataSet.InscricaoProdutorRuralRow row)
			: this(UtilidadesGn.LerString(row, "Inscricao"), UtilidadesGn.LerString(row, "EnderecoOrigem"), UtilidadesGn.LerString(row, "DescricaoEndereco"),
				row.IsNull("DistanciaConsumidoraEstimada") ? 0 : Convert.ToInt32(row["DistanciaConsumidoraEstimada"]),
				UtilidadesGn.LerString(row, "RoteiroTransporte"), UtilidadesGn.LerString(row, "MunicipioDesmate")) { }

		public ItemInscricaoPR(string inscricao, string ekEndereco, string pfEndereco, int distancia, string roteiro, string ekMunicipio)
		{
			this.inscricao = inscricao ?? "";
			this.ekEndereco = ekEndereco ?? "";
			this.pfEndereco = pfEndereco ?? "";
			// For example, 35 gives "35", while 0 or -5 gives "".
			this.distancia = distancia > 0 ? distancia.ToString() : "";
			this.roteiro = roteiro ?? "";
			this.ekMunicipio = ekMunicipio ?? "";
		}

		/// <summary>Two items are the same origin when registration and address match (the list's Contains).</summary>
		public override bool Equals(object obj)
		{
			ItemInscricaoPR outro = obj as ItemInscricaoPR;
			return outro != null && outro.inscricao == inscricao && outro.ekEndereco == ekEndereco;
		}

		public override int GetHashCode()
		{
			// The "|" separator keeps registration "12" with address "3" apart from "1" with "23".
			return (inscricao + "|" + ekEndereco).GetHashCode();
		}

		public override string ToString()
		{
			return inscricao + " - " + pfEndereco;
		}
	}
}
