/*
 * Builds the closing block 9 of a SPED PIS/Cofins text file: a 9001 line, one 9900 line per
 * register code giving how many lines of that code the file holds, then the 9990 and 9999 totals.
 * GerarArquivo reads registers that the other blocks have already built through Builder, so those
 * blocks must be generated before it runs. Counts for blocks 0, M, P and 1 come from walking their
 * register trees. Blocks A, C, D and F supply ready-made counts in their registrosBloco
 * collections.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class GeradorSpedPisCofinsBloco9 : ModeloBloco
	{
		public GeradorSpedPisCofinsBloco9(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder)
			: base(brabevexPbk, builder)
		{

		}

		#region Campos

		/// <summary>
		/// Fixed at "0" for the 9001 line produced here.
		/// </summary>
		private string IndicadorMovimento
		{
			get { return "0"; }
		}

		#endregion

		#region Registros

		private string Registro9001()
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("|");
			sb.Append("9001");
			sb.Append("|");
			sb.Append(IndicadorMovimento);
			sb.Append("|");

			return sb.ToString();
		}

		/// <summary>
		/// Produces one pipe-delimited line such as |9900|C100|12|, declaring that register C100
		/// appears 12 times.
		/// </summary>
		private string Registro9900(string registro, int quantidadeLinhas)
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("|");
			sb.Append("9900");
			sb.Append("|");
			sb.Append(registro);
			sb.Append("|");
			sb.Append(quantidadeLinhas);
			sb.Append("|");

			return sb.ToString();
		}

		private string Registro9990(int quantidadeLinhas)
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("|");
			sb.Append("9990");
			sb.Append("|");
			sb.Append(quantidadeLinhas);
			sb.Append("|");

			return sb.ToString();
		}

		private string Registro9999(int quantidadeLinhas)
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("|");
			sb.Append("9999");
			sb.Append("|");
			sb.Append(quantidadeLinhas);
			sb.Append("|");

			return sb.ToString();
		}

		/// <summary>
		/// Depth-first walk that adds a register and then all its descendants, parent before
		/// children. A null Filhos list ends the recursion for that branch.
		/// </summary>
		private void AdicionarRegistroComFilhos(System.Collections.ArrayList container, ModeloRegistro r)
		{
			container.Add(r);
			if (r.Filhos != null)
			{
				foreach (ModeloRegistro f in r.Filhos)
				{
					AdicionarRegistroComFilhos(container, f);
				}
			}
		}

		#endregion

		#region Gerar

		public override string GerarArquivo(System.Data.DataTable dt)
		{
			var cm = 0; // contador de linhas do arquivo

			var sb = new System.Text.StringBuilder();
			cm++;
			sb.AppendFormat(this.Registro9001());
			sb.Append(System.Environment.NewLine);

			var registros = new System.Collections.ArrayList();
			// qtdeLinhas sums the lines counted for all non-9 blocks and feeds the 9999 total.
			// totalRegistros counts the 9900 lines emitted for those blocks.
			var qtdeLinhas = 0;
			var totalRegistros = 0;

			AdicionarRegistroComFilhos(registros, Builder.Bloco0.R0000);
			AdicionarRegistroComFilhos(registros, Builder.Bloco0.R0001);
			AdicionarRegistroComFilhos(registros, Builder.Bloco0.R0990);
			AdicionarRegistroComFilhos(registros, Builder.BlocoM.M001);
			AdicionarRegistroComFilhos(registros, Builder.BlocoM.M990);
			// Block P registers are counted only when P001 reports movements.
			if (Builder.BlocoP.P001.TemMovimentos)
			{
                AdicionarRegistroComFilhos(registros, Builder.BlocoP.P001);
                AdicionarRegistroComFilhos(registros, Builder.BlocoP.P990);
			}
			AdicionarRegistroComFilhos(registros, Builder.Bloco1.R1001);
			AdicionarRegistroComFilhos(registros, Builder.Bloco1.R1990);

			// Counts occurrences per register code. SortedList keeps the codes in key order, so
			// the 9900 lines for these blocks come out sorted.
			var lstRegistrosBloco0M1P = new System.Collections.SortedList();
			foreach (ModeloRegistro item in registros)
			{
				if (!lstRegistrosBloco0M1P.ContainsKey(item.CodigoRegistro))
					lstRegistrosBloco0M1P.Add(item.CodigoRegistro, 0);

				lstRegistrosBloco0M1P[item.CodigoRegistro] = 1 + (int)lstRegistrosBloco0M1P[item.CodigoRegistro];
			}

			string registro;
			foreach (object chave in lstRegistrosBloco0M1P.Keys)
			{
				registro = (string)chave;
				totalRegistros++;
				cm++;

				qtdeLinhas += (int)lstRegistrosBloco0M1P[registro];
				sb.AppendFormat(this.Registro9900(registro, (int)lstRegistrosBloco0M1P[registro]));
				sb.Append(System.Environment.NewLine);
			}

			// Blocks A, C, D and F already hold a count per code, so their values are copied
			// straight into 9900 lines.
			foreach (object chave in Builder.BlocoA.registrosBloco.Keys)
			{
				registro = (string)chave;
				totalRegistros++;
				cm++;

				qtdeLinhas += (int)Builder.BlocoA.registrosBloco[registro];

				sb.Append(this.Registro9900(registro, (int)Builder.BlocoA.registrosBloco[registro]));
				sb.Append(System.Environment.NewLine);
			}

			foreach (object chave in Builder.BlocoC.registrosBloco.Keys)
			{
				registro = (string)chave;
				totalRegistros++;
				cm++;

				qtdeLinhas += (int)Builder.BlocoC.registrosBloco[registro];

				sb.AppendFormat(this.Registro9900(registro, (int)Builder.BlocoC.registrosBloco[registro]));
				sb.Append(System.Environment.NewLine);
			}

			foreach (object chave in Builder.BlocoD.registrosBloco.Keys)
			{
				registro = (string)chave;
				totalRegistros++;
				cm++;

				qtdeLinhas += (int)Builder.BlocoD.registrosBloco[registro];

				sb.AppendFormat(this.Registro9900(registro, (int)Builder.BlocoD.registrosBloco[registro]));
				sb.Append(System.Environment.NewLine);
			}

			foreach (object chave in Builder.BlocoF.registrosBloco.Keys)
			{
				registro = (string)chave;
				totalRegistros++;
				cm++;

				qtdeLinhas += (int)Builder.BlocoF.registrosBloco[registro];

				sb.AppendFormat(this.Registro9900(registro, (int)Builder.BlocoF.registrosBloco[registro]));
				sb.Append(System.Environment.NewLine);
			}

			// Bloco 9: Controle e encerramento do arquivo digital

			cm++;
			sb.AppendFormat(this.Registro9900("9001", 1));
			sb.Append(System.Environment.NewLine);

			cm++;
			// Block 9 itself has totalRegistros 9900 lines plus these four. With 3 codes from
			// other blocks, this line declares 7.
			sb.AppendFormat(this.Registro9900("9900", totalRegistros + 4));
			sb.Append(System.Environment.NewLine);

			cm++;
			sb.AppendFormat(this.Registro9900("9990", 1));
			sb.Append(System.Environment.NewLine);

			cm++;
			sb.AppendFormat(this.Registro9900("9999", 1));
			sb.Append(System.Environment.NewLine);

			cm++;
			// Here cm equals totalRegistros + 6 (the 9001 line, all the 9900 lines and this 9990
			// line), so cm + 1 also counts the 9999 line still to come. With 3 codes, that gives
			// 10, the full line count of block 9.
			sb.AppendFormat(this.Registro9990(cm + 1));
			sb.Append(System.Environment.NewLine);

			cm++;
			// cm now counts every block 9 line, so adding qtdeLinhas gives the total line count of
			// the file.
			sb.AppendFormat(this.Registro9999(qtdeLinhas + cm));
			sb.Append(System.Environment.NewLine);

			// Each object array in info is appended as a row of dt before the text is returned.
			foreach (object[] dr in info)
			{
				dt.Rows.Add(dr);
			}

			return sb.ToString();
		}

		public override void GerarRegistros(System.Data.DataTable dt)
		{
		}

		#endregion

	}
}
