using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ActAutorizarCompromissos (payment authorisation of commitments): op PesquisarCompromissos lists the commitments
	/// of the filters with what ParDadosAutorizacaoPg shows (DataPrevisao, DataVencimento, TotalPagar, ValorPago, ValorJaAutorizado,
	/// ValorAAutorizar = to pay less paid less authorised, CodigoBarras); Process authorises the amounts of grid "Compromissos".
	/// </summary>
	public class ActAutorizarCompromissosSv : ActAcaoSelecaoDocumentoSv, IBrabevexProcessSv
	{
		public const string HISTORICO_CODIGO_BARRAS = "HistoricoCodigoBarras";

		public ActAutorizarCompromissosSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "PesquisarCompromissos")
				return base.ProcessOperation(methodName, parameters);
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
			DataSet ds = new DataSet("Compromissos");
			ds.Tables.Add(Autorizaveis(filtros));
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(ds), brabevexThread);
		}

		/// <summary>The commitments of the filters with a balance still to authorise.</summary>
		public DataTable Autorizaveis(BrabevexHashTable filtros)
		{
			DataTable tabela = PesquisarCompromissos(filtros, null);
			foreach (string coluna in new string[] { "DataPrevisao", "DataVencimento", "TotalPagar", "ValorJaAutorizado", "ValorAAutorizar", "CodigoBarras" })
				tabela.Columns.Add(coluna, coluna.StartsWith("Data") ? typeof(DateTime) : coluna == "CodigoBarras" ? typeof(string) : typeof(decimal));
			foreach (DataRow linha in tabela.Select())
			{
				DataRow c = brabevexPb.ExecuteQuery("select dataprevisao, datavencimento, coalesce(totalpagar, valor, 0), coalesce(valorautorizado, 0), " +
					"coalesce(codigobarras, '') from compromissos where autoid = @p0", Convert.ToInt32(linha["AutoId"])).Rows[0];
				linha["DataPrevisao"] = c[0];
				linha["DataVencimento"] = c[1];
				linha["TotalPagar"] = c[2];
				linha["ValorJaAutorizado"] = c[3];
				linha["ValorAAutorizar"] = Convert.ToDecimal(linha["Saldo"]) - Convert.ToDecimal(c[3]);
				linha["CodigoBarras"] = c[4];
				if (Convert.ToDecimal(linha["ValorAAutorizar"]) <= 0)
					tabela.Rows.Remove(linha);
			}
			tabela.AcceptChanges();
			return tabela;
		}

		/// <summary>Authorises the rows of grid "Compromissos" with ValorAutorizado &gt; 0; the barcode notes of the screen
		/// (BrabevexHashTable text by commitment id in the field HistoricoCodigoBarras) go to the documents' history.</summary>
		public new DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable campos = BrabevexFilter.GetFieldsValues(filterSet);
			string notas = Convert.ToString(campos[HISTORICO_CODIGO_BARRAS] ?? "");
			DataTable compromissos = new DataTable("Compromissos");
			foreach (string coluna in new string[] { "AutoID", "ValorAutorizado", "CodigoBarras" })
				compromissos.Columns.Add(coluna);
			foreach (DataRow linha in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, linha) == "Compromissos")
				{
					Hashtable valores = BrabevexFilter.GetFieldsValues(filterSet, linha);
					compromissos.Rows.Add(valores["AutoID"], Convert.ToString(valores["ValorAutorizado"]).Length > 0 ? valores["ValorAutorizado"] : 0, valores["CodigoBarras"]);
				}
			if (Autorizar(compromissos, notas.Length > 0 ? UtilidadesGn.Desserializar(notas) : new BrabevexHashTable()) == 0)
				throw new InvalidOperationException("Informe o valor a autorizar de algum compromisso.");
			return null;
		}

		/// <summary>Each row: an authorisation of ValorAutorizado by the current responsible (refused over the balance still to
		/// authorise), the amount added to the commitment's, its barcode, the flag set (under multiple authorisation, the flag of
		/// each profile the responsible holds, and the commitment's once both are), a note on the document. Returns the rows authorised.</summary>
		public int Autorizar(DataTable compromissos, BrabevexHashTable notas)
		{
			int autorizados = 0;
			Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
			if (responsavel == null)
				throw new InvalidOperationException("O usuário não é um responsável: não pode autorizar compromissos.");
			ConfiguracaoContasPagar configuracao = new ConfiguracaoContasPagar(brabevexPb);
			configuracao.Load();
			ConfiguracoesAutorizantes perfis = new ConfiguracoesAutorizantes(brabevexPb);
			perfis.FilterByFiltroEmpresa(new ControleEmpresa(brabevexPb).EmpresaCorrente);
			perfis.LoadSet();
			ControleResponsavel controle = new ControleResponsavel(brabevexPb);
			foreach (DataRow linha in compromissos == null ? new DataRow[0] : compromissos.Select())
			{
				decimal valor = Convert.ToDecimal(linha["ValorAutorizado"]);
				if (valor <= 0)
					continue;
				Compromisso compromisso = new Compromisso(brabevexPb);
				compromisso.Load(Convert.ToInt32(linha["AutoID"]));
				decimal saldo = compromisso.TotalPagar - compromisso.ValorAutorizado - Convert.ToDecimal(brabevexPb.ExecuteQuery("select coalesce(sum(valororiginal), 0) " +
					"from pagamentos where compromissopagamento = @p0 and coalesce(cancelado, false) = false", compromisso.AutoId).Rows[0][0]);
				if (valor > saldo)
					throw new InvalidOperationException("Valor máximo a autorizar do compromisso " + compromisso.Parcela + ": " + saldo.ToString("N2"));
				AutorizacaoCompromisso autorizacao = new AutorizacaoCompromisso(brabevexPb);
				autorizacao.CreateNew();
				autorizacao.CompromissoAutorizacao = compromisso;
				autorizacao.Data = DateTime.Today;
				autorizacao.Valor = valor;
				autorizacao.Autorizante = responsavel;
				autorizacao.Update();
				compromisso.Edit();
				compromisso.ValorAutorizado += valor;
				if (Convert.ToString(linha["CodigoBarras"]).Length > 0)
					compromisso.CodigoBarras = Convert.ToString(linha["CodigoBarras"]);
				if (configuracao.AutorizacaoMultipla && perfis.HasObjects)
				{
					compromisso.AutorizacaoPerfilA |= controle.VerificarPerfilResponsavel(responsavel, perfis.CurrentObject.PerfilA);
					compromisso.AutorizacaoPerfilB |= controle.VerificarPerfilResponsavel(responsavel, perfis.CurrentObject.PerfilB);
					compromisso.Autorizacao = compromisso.AutorizacaoPerfilA && compromisso.AutorizacaoPerfilB;
				}
				else
					compromisso.Autorizacao = true;
				compromisso.Update(true);
				HistoricoDocumento.RegistrarOcorrencia(compromisso.DocumentoCompromisso, "Foi autorizado o pagamento de " + String.Format(System.Globalization.NumberFormatInfo.CurrentInfo,
					"{0:c}", valor) + " do compromisso " + compromisso.Parcela, brabevexPb);
				autorizados++;
				object chave = linha["AutoID"];
				foreach (object nota in new object[] { notas[chave], notas[Convert.ToString(chave)], notas[Convert.ToInt32(chave)] })
					if (nota != null)
					{
						HistoricoDocumento.RegistrarOcorrencia(compromisso.DocumentoCompromisso, Convert.ToString(nota), brabevexPb);
						break;
					}
			}
			return autorizados;
		}
	}
}
