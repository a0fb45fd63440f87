using System;
using System.Data;
using Brabevex.Collections;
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
		public TicketBalancaSv(BrabevexPersistenceBroker pb, string entidade) : base(pb, entidade) { }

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
				case "ObterInfoVeiculo": valor = InfoVeiculo(Id(pars, "idVeiculo")); break;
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

		/// <summary>The current company's scale parameters (ControleConfiguracaoCarvao), as the screens load them.</summary>
		public BrabevexHashTable ConfiguracaoBalanca()
		{
			return new ControleConfiguracaoCarvao(brabevexPb).ObterParametrosConfiguracaoBalanca();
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

		protected static int Id(DataRow pars, string nome)
		{
			int id;
			return pars != null && pars.Table.Columns.Contains(nome) && int.TryParse(Convert.ToString(pars[nome]), out id) ? id : 0;
		}
	}
}
