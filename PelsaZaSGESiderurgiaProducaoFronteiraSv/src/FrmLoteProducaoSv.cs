using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using Brabevex.App.Entities;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.FronteiraSv;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmLoteProducao: the lot with its grids (averages ListaMediasLote, fixed ranges FaixasLote, shipments Transporte), a new
	/// lot's number unique in its company, and the screen's operations. The transfer base (corridas or weighings) is the internal
	/// parameter "BaseTransferenciaLote" ("P" weighings, else corridas); the default material group of a lot's product is "GrupoMaterialPadraoLote".
	/// </summary>
	public class FrmLoteProducaoSv : TicketBalancaSv
	{
		public FrmLoteProducaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(LoteProducao).FullName)
		{
			AddChildCollection("ListaMediasLote", typeof(FaixaLote), FaixaLote.LoteFaixa_Name);
			AddChildCollection("FaixasLote", typeof(FaixaFixaLote), FaixaFixaLote.LoteFaixaFixa_Name);
			AddChildCollection("Transporte", typeof(TransporteLote), TransporteLote.LoteTransportado_Name);
		}

		/// <summary>The company filter of a search (EmpresaLote) as SelLoteProducaoSv reads it.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, SelLoteProducaoSv.FiltroEmpresa(filters, brabevexPb), sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}

		/// <summary>A new lot needs a number that no other lot of its company (sent by its key or code) has (c-ProducaoSv 1).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(LoteProducao.NumeroLote_Name)
				&& brabevexPb.ExecuteQuery("select 1 from lotesproducao where empresalote in (@p0, (select codigo from empresas where cast(autoid as varchar) = @p0)) " +
					"and numerolote = @p1", Convert.ToString(rootNode[LoteProducao.EmpresaLote_Name]), Convert.ToString(rootNode[LoteProducao.NumeroLote_Name])).Rows.Count > 0)
			{
				brabevexThread.Exception.Raise("c-ProducaoSv", 1, Convert.ToString(rootNode[LoteProducao.NumeroLote_Name]));
				throw new InvalidOperationException(brabevexThread.Exception.Description);
			}
			int retorno = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (rootEventType != TELOSOBJECT_EVENT_TYPE.TELOSDELETE && rootPK != null)
				CalcularMedias(brabevexPb, Convert.ToInt32(rootPK));
			return retorno;
		}

		/// <summary>The corridas of lot @p0 with the tonnes left of each (corrida, qtd): what corridaslotes gave to it and its weighings (not
		/// cancelled), less what the corridas weighed into it gave to other lots. Shared by the averages and 126's Estoque.</summary>
		internal const string CORRIDAS_LOTE = "select corrida, sum(qtd) as qtd from (select corridacorridalote as corrida, quantidadesolicitada as qtd from corridaslotes" +
			" where lotecorridalote = @p0 union all select corridapesagem, pesoliquido * 0.001 from pesagenscorrida where lotedestino = @p0 and corridapesagem is not null" +
			" and not coalesce(cancelado, false) union all select corridacorridalote, -quantidadesolicitada from corridaslotes where lotecorridalote is distinct from @p0" +
			" and corridacorridalote in (select corridapesagem from pesagenscorrida where lotedestino = @p0 and not coalesce(cancelado, false))) c group by corrida";

		/// <summary>The lot's averages grid (faixaslote) computed anew: per element, the average of the latest valid analysis of each corrida in
		/// the lot (corridaslotes and weighings with this destination, not cancelled, less what those weighed into it gave to other lots) weighted
		/// by what is left of it, and the lowest and highest value found; only the elements of the lot's fixed ranges, else of its material's
		/// ranges, when either has any.</summary>
		public static void CalcularMedias(BrabevexPersistenceBroker pb, int idLote)
		{
			pb.ExecuteNonQuery("delete from faixaslote where lotefaixa = @p0;" +
				"insert into faixaslote (lotefaixa, elementoquimicofaixalote, mediaelemento, minimolote, maximolote)" +
				" with q as (" + CORRIDAS_LOTE + ")," +
				" a as (select distinct on (corridaanalise) autoid, corridaanalise from analisesquimicas where corridaanalise in (select corrida from q)" +
				"  order by corridaanalise, data desc nulls last, autoid desc)," +
				" f as (select elementoquimico as e from faixasfixaslote where lotefaixafixa = @p0 union select elementofaixalote from faixasmaterial" +
				"  where materialfaixalote = (select materiallote from lotesproducao where autoid = @p0) and not exists (select 1 from faixasfixaslote where lotefaixafixa = @p0))" +
				" select @p0, v.elemento, sum(v.valor * q.qtd) / nullif(sum(q.qtd), 0), min(v.valor), max(v.valor) from q join a on a.corridaanalise = q.corrida" +
				" join elementosanalisadosgusa v on v.analiseelemento = a.autoid and coalesce(v.valida, true)" +
				" where q.qtd > 0 and (not exists (select 1 from f) or v.elemento in (select e from f)) group by v.elemento", idLote);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Count > 0 && parameters.Tables[0].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "RecuperarProximoNumero1901": valor = ProximoNumero(); break;
				case "VerificaEdicaoDataAbertura1899": valor = DataAberturaBloqueada(); break;
				case "VerificaLote1026": valor = !LoteAberto(Id(pars, "idLote")); break;
				case "VerificaMaterial986": valor = CarvaoPorVolume(Id(pars, "idMaterial")); break;
				case "VerificaPesagemReferencia1860": valor = ParametroInterno("BaseTransferenciaLote") == "P"; break;
				case "VerificarAutorizacaoLote882": valor = AutorizacaoPermitida(); break;
				case "VerificarConfiguracao883": valor = CarvaoPorVolume(0); break;
				case "VerificarFaixasMaterial865": valor = SemFaixas(Id(pars, "idMaterial")); break;
				case "RecuperaGrupoMaterialPadrao859":
					int grupo;
					valor = int.TryParse(ParametroInterno("GrupoMaterialPadraoLote"), out grupo) ? grupo : 0; break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The current company's next lot number: its greatest numeric lot number plus one, as wide as that number ("1" for the first).</summary>
		public string ProximoNumero()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			long maior = 0;
			int largura = 1;
			foreach (DataRow row in brabevexPb.ExecuteQuery("select numerolote from lotesproducao where empresalote = @p0",
				empresa == null ? "" : empresa.Codigo).Rows)
			{
				string numero = Convert.ToString(row[0]).Trim();
				long n;
				if (long.TryParse(numero, out n) && n >= maior)
				{
					maior = n;
					largura = numero.Length;
				}
			}
			return (maior + 1).ToString().PadLeft(largura, '0');
		}

		/// <summary>An action's answer: table "Retorno" (column Retorno) with the text given.</summary>
		public static DataSet Retorno(string texto)
		{
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			tabela.Rows.Add(texto);
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>The user may authorize a lot: no scale administrator's role is set, or the user holds it.</summary>
		public bool AutorizacaoPermitida()
		{
			return PerfilAdministrador() != false;
		}

		/// <summary>The opening date is locked for a user who is not the scale administrator, when that profile is configured.</summary>
		public bool DataAberturaBloqueada()
		{
			return PerfilAdministrador() == false;
		}

		/// <summary>The user holds the scale administrator's role (internal parameter PerfilAdmBalanca, a role id); null when none is set.</summary>
		private bool? PerfilAdministrador()
		{
			int id;
			if (!int.TryParse(ParametroInterno("PerfilAdmBalanca"), out id))
				return null;
			BrabevexRole perfil = new BrabevexRole(brabevexPb);
			perfil.AutoId = id;
			ControleResponsavel controle = new ControleResponsavel(brabevexPb);
			return perfil.Exists() && controle.VerificarPerfilResponsavel(controle.ResponsavelCorrente, perfil);
		}

		/// <summary>With idMaterial 0: the current company's charcoal configuration has a charcoal-by-volume (m³) material; else: the
		/// material is that one (a lot holds charcoal in kilos only).</summary>
		public bool CarvaoPorVolume(int idMaterial)
		{
			ConfiguracaoCarvao config = new ControleConfiguracaoCarvao(brabevexPb).ObterConfiguracaoEmpresaCorrente();
			Material volume = config == null ? null : config.CarvaoVolume;
			return volume != null && (idMaterial == 0 || volume.AutoId == idMaterial);
		}

		/// <summary>The material has no chemical-element ranges: none of its own (FaixasMaterial) nor fixed in a lot of it (FaixasFixasLote).</summary>
		public bool SemFaixas(int idMaterial)
		{
			return brabevexPb.ExecuteQuery("select 1 from faixasmaterial where materialfaixalote = @p0 union all select 1 from faixasfixaslote f " +
				"join lotesproducao l on l.autoid = f.lotefaixafixa where l.materiallote = @p0", idMaterial).Rows.Count == 0;
		}
	}
}
