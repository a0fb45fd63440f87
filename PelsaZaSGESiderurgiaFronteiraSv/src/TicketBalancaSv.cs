using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>
	/// Server side shared by the weighbridge screens (tickets and corrida weighings): the operations they all call, named without
	/// their numeric suffix — the scale configuration, whether the user is its administrator, whether a lot is open and its material.
	/// </summary>
	public class TicketBalancaSv : BrabevexDataEntrySv
	{
		private readonly string entidade;

		public TicketBalancaSv(BrabevexPersistenceBroker pb, string entidade) : base(pb, entidade)
		{
			this.entidade = entidade;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Count > 0 && parameters.Tables[0].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'))
			{
				case "ObterDadosConfiguracaoCarvao": valor = ConfiguracaoBalanca().ToString(); break;
				case "VeirificaConfigAdministradorBalanca": valor = AdministradorBalanca(); break;
				case "VerificarLoteAberto":
				case "VerificaLoteAberto": valor = LoteAberto(Id(pars, "idLote")); break;
				case "ConsistirLotexMaterial": valor = MaterialDoLote(Id(pars, "idLote")); break;
				case "TransportadorxVeiculo":
				case "VerificaTransportadorxVeiculo": valor = TransportadorDoVeiculoBloqueado(); break;
				case "CredorBanido":
				case "VerificarCredorBanido": valor = CredorBanido(Id(pars, "idcredor")); break;
				case "ObterInfoVeiculo": // 153 asks it of the ticket's vehicle type (idTipoVeiculo), 115 of the vehicle
					valor = pars != null && pars.Table.Columns.Contains("idTipoVeiculo") ? DadosTipoVeiculo(Id(pars, "idTipoVeiculo")) : InfoVeiculo(Id(pars, "idVeiculo")); break;
				case "ObterDadosVeiculo": valor = DadosVeiculo(Id(pars, "idVeiculo")); break;
				case "NotaFiscalxTicket": valor = Array.IndexOf(new string[] { "S", "1", "TRUE", "SIM" }, ParametroInterno("NotaFiscalxTicket").Trim().ToUpperInvariant()) >= 0; break;
				case "ObterSaldoLotePA": valor = SaldoLotePA(Id(pars, "idLote")); break;
				case "ObterDadosTipoVeiculo": valor = DadosTipoVeiculo(Id(pars, "idTipoVeiculo")); break;
				case "VerificarAlarmePesagem":
					valor = VerificarAlarmePesagem(Id(pars, "idTicket") + Id(pars, "IdTicketPA"), pars.Table.Columns.Contains("observacaoAlarme")
						? Convert.ToString(pars["observacaoAlarme"]) : Convert.ToString(pars["observacao"])); break;
				case "FornecedorXMaterial": valor = FornecedorDoMaterial(Id(pars, "idFornecedor"), Id(pars, "idMaterial")); break;
				case "RetornaCodigoFrete": valor = CodigoFrete(0, Id(pars, "idProduto"), Id(pars, "idCliente"), Id(pars, "idFornecedor")); break;
				case "VerificaCodigoFreteValido":
					valor = CodigoFrete(Id(pars, "idFrete"), Id(pars, "idProduto") + Id(pars, "idProd"), Id(pars, "idCliente"), Id(pars, "idFornecedor")) != ""; break;
				case "VerificarPossibilidadeExpedicao":
					valor = ExpedicaoPossivel(Convert.ToDateTime(pars["data"]), Convert.ToDecimal(pars["pesoLiquido"]), Id(pars, "idLote")); break;
				case "RecuperarLoteGusaLiquido": valor = ParametroInterno("LoteGusaLiquido"); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>A ticket keeps Cancelado as "S" (cancelled) or empty; its screens show it in a check box: the tree carries True/False.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			if (CanceladoTexto(objTree.Tables[brabevexTableName]))
				foreach (DataRow row in objTree.Tables[brabevexTableName].Rows)
					row[CANCELADO] = Convert.ToString(row[CANCELADO]) == "S" ? bool.TrueString : bool.FalseString;
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			if (CanceladoTexto(rootNode.Table)) {
				string marca = Convert.ToString(rootNode[CANCELADO]).ToUpperInvariant();
				rootNode[CANCELADO] = marca.Length > 0 && "STV1".Contains(marca.Substring(0, 1)) ? "S" : DBNull.Value;
			}
			if (entidade == typeof(PelsaZa.SGE.Siderurgia.Entidade.TicketMP).FullName || entidade == typeof(PelsaZa.SGE.Siderurgia.Entidade.TicketPA).FullName) {
				// A new ticket is numbered here (Numero is disabled on every ticket screen): one more than the highest of its company. Its
				// flags (alarm, return) start false and a single entrance reading (163's PesoBruto) is its first gross weighing (151/158 require them).
				if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT) {
					if (rootNode.Table.Columns.Contains("Numero") && (rootNode["Numero"] == DBNull.Value || Convert.ToInt32(rootNode["Numero"]) <= 0))
						rootNode["Numero"] = Convert.ToInt32(brabevexPb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from " + (entidade.EndsWith(".TicketPA") ? "ticketspas" : "ticketsmps")
							+ " where coalesce(empresaticket, 0) = @p0", Id(rootNode, "EmpresaTicket")).Rows[0][0]);
					foreach (string marca in new string[] { "Alarmado", "ConstituiDevolucao" })
						if (rootNode.Table.Columns.Contains(marca) && rootNode[marca] == DBNull.Value)
							rootNode[marca] = bool.FalseString;
					if (!entidade.EndsWith(".TicketPA") && rootNode.Table.Columns.Contains("PesoBruto1") && rootNode.Table.Columns.Contains("PesoBruto") && rootNode["PesoBruto1"] == DBNull.Value)
						rootNode["PesoBruto1"] = rootNode["PesoBruto"];
				}
			}
			// A ticket PA deleted takes its analysed elements (594's bulletin) with it.
			if (entidade == typeof(PelsaZa.SGE.Siderurgia.Entidade.TicketPA).FullName && Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				brabevexPb.ExecuteNonQuery("delete from elementosanalisadosticketpa where ticket = @p0", Id(rootNode, BrabevexPersistentObject.AutoId_Name));
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		private const string CANCELADO = "Cancelado";

		private bool CanceladoTexto(DataTable tabela)
		{
			return tabela != null && tabela.Columns.Contains(CANCELADO) && (entidade == typeof(PelsaZa.SGE.Siderurgia.Entidade.TicketMP).FullName || entidade == typeof(PelsaZa.SGE.Siderurgia.Entidade.TicketPA).FullName);
		}

		/// <summary>The current company's scale parameters (ControleConfiguracaoCarvao), as the screens load them; UtilizaAlarme: a weighing
		/// alarm tolerance is set (VerificarAlarmePesagem).</summary>
		public BrabevexHashTable ConfiguracaoBalanca()
		{
			ControleConfiguracaoCarvao controle = new ControleConfiguracaoCarvao(brabevexPb);
			if (controle.ObterConfiguracaoEmpresaCorrente() == null) {
				brabevexThread.Exception.Raise("c-ProducaoSv", 2, Convert.ToString(brabevexThread.Session.CustomValue["EmpresaCorrente"]));
				throw new InvalidOperationException(brabevexThread.Exception.Description);
			}
			BrabevexHashTable config = controle.ObterParametrosConfiguracaoBalanca();
			config["UtilizaAlarme"] = ParametroInterno("ToleranciaAlarmeTara").Length + ParametroInterno("ToleranciaAlarmePesoFornecedor").Length > 0;
			return config;
		}

		/// <summary>The user's role is the scale administrator's (internal parameter PerfilAdmBalanca); false when not set.</summary>
		public bool AdministradorBalanca()
		{
			BrabevexHashTable config = ConfiguracaoBalanca();
			return config.ContainsKey("PerfilAdmBalanca") && Convert.ToBoolean(config["PerfilAdmBalanca"]);
		}

		/// <summary>Internal parameter "TransportadorxVeiculo": the carrier the vehicle brings is kept (locked on the ticket); false when not set.</summary>
		public bool TransportadorDoVeiculoBloqueado()
		{
			ParametroInterno param = new ParametroInterno(brabevexPb);
			param.NomeParametro = "TransportadorxVeiculo";
			if (!param.Exists())
				return false;
			string valor = Convert.ToString(param.Valor).Trim().ToUpperInvariant();
			return valor == "S" || valor == "1" || valor == "TRUE" || valor == "SIM";
		}

		/// <summary>The code of the freight table of the product and the client (exit tickets) or the supplier (raw material); with
		/// idFrete, that table's code only when it is one of them. "" when none.</summary>
		public string CodigoFrete(int idFrete, int idProduto, int idCliente, int idFornecedor)
		{
			DataTable t = brabevexPb.ExecuteQuery("select codigo from tabelasfretes where produto = @p0 and (@p1 = 0 or cliente = @p1)" +
				" and (@p2 = 0 or fornecedor = @p2) and (@p3 = 0 or autoid = @p3) order by autoid limit 1", idProduto, idCliente, idFornecedor, idFrete);
			return t.Rows.Count == 0 ? "" : Convert.ToString(t.Rows[0][0]);
		}

		/// <summary>The lot's daily shipping limit (0: none) holds the tickets already out that day plus this weight.</summary>
		public bool ExpedicaoPossivel(DateTime data, decimal pesoLiquido, int idLote)
		{
			LoteProducao lote = Lote(idLote);
			if (lote == null || lote.LimiteExpedicao <= 0)
				return true;
			object expedido = brabevexPb.ExecuteQuery("select coalesce(sum(pesoliquido), 0) from ticketspas where lote = @p0 and datasaida::date = @p1" +
				" and lower(coalesce(cancelado, '')) not in ('s', '1', 't', 'true')", idLote, data.Date).Rows[0][0];
			return Convert.ToDecimal(expedido) + pesoLiquido <= lote.LimiteExpedicao;
		}

		/// <summary>The settings of the weighbridge camera (CFTV) of this code, as the camera controller reads them (keys URL, Usuario, Senha,
		/// TimeOut): the internal parameters "CFTV.&lt;code&gt;.&lt;key&gt;" the installation sets; "" when the code has none.</summary>
		public static string InformacoesCFTV(BrabevexPersistenceBroker pb, string codigo)
		{
			BrabevexHashTable dados = new BrabevexHashTable();
			foreach (string chave in new string[] { "URL", "Usuario", "Senha", "TimeOut" })
			{
				ParametroInterno param = new ParametroInterno(pb);
				param.NomeParametro = "CFTV." + codigo + "." + chave;
				if (!string.IsNullOrEmpty(codigo) && param.Exists())
					dados[chave] = Convert.ToString(param.Valor);
			}
			return dados.Count == 0 ? "" : dados.ToString();
		}

		/// <summary>The value of an internal parameter ("" when not set).</summary>
		public string ParametroInterno(string nome)
		{
			ParametroInterno param = new ParametroInterno(brabevexPb);
			param.NomeParametro = nome;
			return param.Exists() ? Convert.ToString(param.Valor) : "";
		}

		/// <summary>The creditor (carrier, supplier) is banned.</summary>
		public bool CredorBanido(int idCredor)
		{
			Credor credor = new Credor(brabevexPb);
			credor.AutoId = idCredor;
			return idCredor > 0 && credor.Exists() && credor.Banido;
		}

		/// <summary>What the vehicle typed brings to the ticket (BrabevexHashTable text): banned, its usual driver and that driver's carrier (their codes), its plate.</summary>
		public string InfoVeiculo(int idVeiculo)
		{
			BrabevexHashTable info = new BrabevexHashTable();
			Veiculo veiculo = new Veiculo(brabevexPb);
			veiculo.AutoId = idVeiculo;
			if (idVeiculo <= 0 || !veiculo.Exists())
				return info.ToString();
			info["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"] = veiculo.Banido;
			Motorista motorista = veiculo.MotoristaPadrao;
			info["PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo"] = motorista == null ? "" : motorista.AutoId.ToString();
			info["PelsaZa.SGE.Siderurgia.Carvao.HashTransportadorMotorista"] = motorista == null || motorista.Transportador == null ? "" : motorista.Transportador.Codigo;
			info["PlacaCavalo"] = veiculo.Placa;
			return info.ToString();
		}

		/// <summary>With no observation: records on the ticket (TicketMP, or TicketPA by the screen's entity) an alarm for each weight out of
		/// its tolerance (internal parameters ToleranciaAlarmeTara and ToleranciaAlarmePesoFornecedor, fractions; unset: not checked) not
		/// recorded yet — T the tare against the vehicle's, F (raw material) the net weight against the supplier's — marks it alarmed and
		/// answers TicketFoiAlarmado (BrabevexHashTable text). With an observation: keeps it on the ticket ("").</summary>
		public string VerificarAlarmePesagem(int idTicket, string observacao)
		{
			bool pa = entidade.EndsWith(".TicketPA");
			string tabela = pa ? "ticketspas" : "ticketsmps", coluna = pa ? "ticketpa" : "ticketmp";
			DataTable t = brabevexPb.ExecuteQuery("select t.tara, t.pesoliquido, " + (pa ? "0" : "t.pesoliquidofornecedor") + ", v.tara from " + tabela +
				" t left join veiculos v on v.autoid = t.veiculo where t.autoid = @p0", idTicket);
			if (t.Rows.Count == 0)
				throw new ArgumentException(string.Format("Ticket {0} não encontrado.", idTicket));
			if (observacao.Trim().Length > 0)
			{
				brabevexPb.ExecuteNonQuery("update " + tabela + " set observacaoalarme = @p1 where autoid = @p0", idTicket, observacao.Trim());
				return "";
			}
			DataRow r = t.Rows[0];
			bool alarmado = Alarmar(coluna, idTicket, "T", r[0], r[3], "ToleranciaAlarmeTara");
			alarmado |= !pa && Alarmar(coluna, idTicket, "F", r[1], r[2], "ToleranciaAlarmePesoFornecedor");
			if (alarmado)
				brabevexPb.ExecuteNonQuery("update " + tabela + " set alarmado = true where autoid = @p0", idTicket);
			BrabevexHashTable retorno = new BrabevexHashTable();
			retorno["TicketFoiAlarmado"] = alarmado;
			return retorno.ToString();
		}

		/// <summary>Records the alarm when the measured value varies from the expected one beyond the tolerance and no alarm of that
		/// reason and value is on the ticket yet.</summary>
		private bool Alarmar(string coluna, int idTicket, string motivo, object medidoLido, object esperadoLido, string parametro)
		{
			decimal tolerancia, medido = medidoLido is DBNull ? 0 : Convert.ToDecimal(medidoLido), esperado = esperadoLido is DBNull ? 0 : Convert.ToDecimal(esperadoLido);
			if (!decimal.TryParse(ParametroInterno(parametro).Replace(',', '.'), System.Globalization.NumberStyles.Number,
				System.Globalization.CultureInfo.InvariantCulture, out tolerancia) || tolerancia <= 0 || esperado <= 0 || medido <= 0)
				return false;
			decimal variacao = Math.Round(Math.Abs(medido - esperado) / esperado, 4);
			if (variacao <= tolerancia || brabevexPb.ExecuteQuery("select 1 from alarmespesagembalanca where " + coluna + " = @p0 and motivo = @p1 and valormedido = @p2",
				idTicket, motivo, medido).Rows.Count > 0)
				return false;
			brabevexPb.ExecuteNonQuery("insert into alarmespesagembalanca (" + coluna + ", datahora, motivo, valormedido, valoresperado, variacao, tolerancia)" +
				" values (@p0, now(), @p1, @p2, @p3, @p4, @p5)", idTicket, motivo, medido, esperado, variacao, tolerancia);
			return true;
		}

		/// <summary>What the lot still has to ship, in tonnes: its corridas (corridaslotes) and weighings (not cancelled) less what the corridas
		/// weighed into it gave to other lots and the exit tickets of the lot (not cancelled).</summary>
		public decimal SaldoLotePA(int idLote)
		{
			return Convert.ToDecimal(brabevexPb.ExecuteQuery("select coalesce((select sum(quantidadesolicitada) from corridaslotes where lotecorridalote = @p0), 0)" +
				" - coalesce((select sum(quantidadesolicitada) from corridaslotes where lotecorridalote is distinct from @p0 and corridacorridalote in" +
				" (select corridapesagem from pesagenscorrida where lotedestino = @p0 and not coalesce(cancelado, false))), 0)" +
				" + (coalesce((select sum(pesoliquido) from pesagenscorrida where lotedestino = @p0 and not coalesce(cancelado, false)), 0)" +
				" - coalesce((select sum(pesoliquido) from ticketspas where lote = @p0 and lower(coalesce(cancelado, '')) not in ('s', '1', 't', 'true')), 0)) * 0.001",
				idLote).Rows[0][0]);
		}

		/// <summary>Whether the vehicle set type is weighed in two steps (PesagemDuasEtapas, BrabevexHashTable text; "" when the type is unknown).</summary>
		public string DadosTipoVeiculo(int idTipo)
		{
			TipoConjuntoVeiculo tipo = new TipoConjuntoVeiculo(brabevexPb);
			if (idTipo <= 0 || !tipo.Exists(idTipo))
				return "";
			BrabevexHashTable dados = new BrabevexHashTable();
			dados["PesagemDuasEtapas"] = dados["NecessitaPesagemDuasEtapas"] = tipo.PesagemDuasEtapas;
			return dados.ToString();
		}

		/// <summary>The vehicle's registered tare (TaraCadastrada, BrabevexHashTable text; "" when the vehicle is unknown).</summary>
		public string DadosVeiculo(int idVeiculo)
		{
			Veiculo veiculo = new Veiculo(brabevexPb);
			if (idVeiculo <= 0 || !veiculo.Exists(idVeiculo))
				return "";
			BrabevexHashTable dados = new BrabevexHashTable();
			dados["TaraCadastrada"] = veiculo.Tara;
			return dados.ToString();
		}

		/// <summary>The supplier may bring the material: a freight table pairs them, or none names the material with a supplier.</summary>
		public bool FornecedorDoMaterial(int idFornecedor, int idMaterial)
		{
			return brabevexPb.ExecuteQuery("select 1 from tabelasfretes where produto = @p0 and fornecedor is not null and fornecedor <> @p1", idMaterial, idFornecedor).Rows.Count == 0
				|| brabevexPb.ExecuteQuery("select 1 from tabelasfretes where produto = @p0 and fornecedor = @p1", idMaterial, idFornecedor).Rows.Count > 0;
		}

		/// <summary>The lot exists and is not closed (no closing date).</summary>
		public bool LoteAberto(int idLote)
		{
			LoteProducao lote = Lote(idLote);
			return lote != null && lote.DataFechamento == DateTime.MinValue;
		}

		/// <summary>The code of the lot's material ("" when the lot or its material is missing).</summary>
		public string MaterialDoLote(int idLote)
		{
			LoteProducao lote = Lote(idLote);
			return lote == null || lote.MaterialLote == null ? "" : lote.MaterialLote.Codigo;
		}

		protected LoteProducao Lote(int id)
		{
			if (id <= 0)
				return null;
			LoteProducao lote = new LoteProducao(brabevexPb);
			lote.AutoId = id;
			return lote.Exists() ? lote : null;
		}

		/// <summary>A refusal of the Siderurgia actions as the client shows it (package OfficeManager, its own text), not as an unexpected server fault.</summary>
		internal static ArgumentException Recusa(Brabevex.Server.Context.BrabevexThreadContext thread, int numero, string texto)
		{
			thread.Exception.Raise("OfficeManager", numero, texto);
			return new ArgumentException(texto);
		}

		protected static int Id(DataRow pars, string nome)
		{
			int id;
			return pars != null && pars.Table.Columns.Contains(nome) && int.TryParse(Convert.ToString(pars[nome]), out id) ? id : 0;
		}
	}
}
