using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of SelLoteProducao: the generic search over LoteProducao, whose company filter (EmpresaLote, the company the client
	/// sends by its key) is read as the lots of that company's code (lotesproducao.empresalote holds the code).
	/// </summary>
	public class SelLoteProducaoSv : BrabevexDataEntrySv
	{
		public SelLoteProducaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(LoteProducao).FullName) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, FiltroEmpresa(filters, brabevexPb), sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}

		/// <summary>A copy of filters where a field EmpresaLote (the company's key or code) is replaced by the ids of that company's lots, and
		/// the search's period boxes (DataAberturaInicial/Final, DataFechamentoInicial/Final) bound their date: from the first day to the end of the last.</summary>
		public static DataSet FiltroEmpresa(DataSet filters, BrabevexPersistenceBroker pb)
		{
			if (filters == null || !filters.Tables.Contains("BrabevexField"))
				return filters;
			filters = filters.Copy();
			foreach (DataRow field in filters.Tables["BrabevexField"].Select())
			{
				string periodo = Text(field, "Field").Replace("Inicial", "").Replace("Final", "");
				if (periodo != Text(field, "Field") && (periodo == LoteProducao.DataAbertura_Name || periodo == LoteProducao.DataFechamento_Name))
				{
					bool final = Text(field, "Field").EndsWith("Final");
					field["Source"] = periodo;
					field["COp"] = final ? "<" : ">=";
					field["PK"] = Convert.ToDateTime(field["PK"]).Date.AddDays(final ? 1 : 0);
				}
				string nome = Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field");
				if (nome != LoteProducao.EmpresaLote_Name)
					continue;
				string codigo = Text(field, "EK").Trim();
				int id;
				if (int.TryParse(Text(field, "PK"), out id))
				{
					Empresa empresa = new Empresa(pb);
					empresa.AutoId = id;
					if (empresa.Exists())
						codigo = empresa.Codigo;
				}
				int linha = Convert.ToInt32(field["Row"]);
				field.Delete();
				List<int> ids = new List<int>();
				foreach (DataRow row in pb.ExecuteQuery("select autoid from lotesproducao where empresalote = @p0 order by autoid", codigo).Rows)
					ids.Add(Convert.ToInt32(row[0]));
				BrabevexFilter.CreateSimpleField(linha, LoteProducao.AutoId_Name, ids.Count > 0 ? ids[ids.Count - 1] : 0, filters);
				DataTable campos = filters.Tables["BrabevexField"];
				campos.Rows[campos.Rows.Count - 1]["COp"] = ids.Count > 1 ? "IN ( " + string.Join(", ", ids.GetRange(0, ids.Count - 1)) + ", " : "=";
			}
			return filters;
		}
	}
}
