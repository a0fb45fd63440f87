using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Event;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>
	/// Rotinas de apoio das telas: modo do formulário, leitura e preenchimento de campos por nome,
	/// chaves prefixadas pela empresa corrente ("empresa.codigo") e a validação clássica de campos.
	/// </summary>
	public static class Utilidades
	{
		/// <summary>Teclas reservadas dos campos (pesquisa, último valor, valor atual, valor padrão).</summary>
		private static readonly string[] CARACTERES_RESERVADOS = { "?", ".", "-", "!" };

		/// <summary>Indica se o texto é uma das teclas reservadas dos campos.</summary>
		public static bool CaractereReservado(string texto)
		{
			return texto != null && Array.IndexOf(CARACTERES_RESERVADOS, texto.Trim()) >= 0;
		}

		/// <summary>Tira do início do texto o prefixo "empresa." da chave.</summary>
		public static string RemoverPrefixoChave(string empresa, string texto)
		{
			string prefixo = empresa + ".";
			if (texto != null && texto.StartsWith(prefixo) && texto.Length > prefixo.Length)
				return texto.Substring(prefixo.Length);
			return texto;
		}

		/// <summary>A chave "empresa.código" do texto digitado (vazio fica vazio; um texto que já a traz, como o campo a mostra, fica como está).</summary>
		public static string MontarChave(string empresa, string texto)
		{
			return String.IsNullOrEmpty(texto) ? texto : empresa + "." + RemoverPrefixoChave(empresa, texto);
		}

		#region Modo do formulário

		public static bool ModoCriacao(BrabevexForm form)
		{
			return form.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSINSERT;
		}

		public static bool ModoEdicao(BrabevexForm form)
		{
			return form.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE;
		}

		public static bool ModoDelecao(BrabevexForm form)
		{
			return form.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSDELETE;
		}

		/// <summary>Um objeto é mostrado sem evento pendente.</summary>
		public static bool ModoExpansao(BrabevexForm form)
		{
			return form.Objects.CurrentObject != null && form.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSNONE;
		}

		#endregion

		#region Campos

		/// <summary>Valor (chave) do campo do formulário de nome dado.</summary>
		public static object ObterValorCampoFormulario(BrabevexForm form, string nomeCampo)
		{
			return ObterCampo(form, nomeCampo).PKValue;
		}

		/// <summary>Valor digitado (chave de acesso, EK) do campo do formulário de nome dado.</summary>
		public static object ObterChaveAcessoCampoFormulario(BrabevexForm form, string nomeCampo)
		{
			return ObterCampo(form, nomeCampo).EKValue;
		}

		/// <summary>Apresentação (texto formatado, PF) do campo do formulário de nome dado.</summary>
		public static string ObterApresentacaoCampoFormulario(BrabevexForm form, string nomeCampo)
		{
			return ObterCampo(form, nomeCampo).PFValue;
		}

		public static decimal ObterValorCampoDecimal(BrabevexForm form, string nomeCampo)
		{
			return ObterValorCampoDecimal(ObterCampo(form, nomeCampo));
		}

		/// <summary>Valor do campo como decimal; vazio vale 0.</summary>
		public static decimal ObterValorCampoDecimal(BrabevexEditableComponent campo)
		{
			return Vazio(campo.PKValue) ? 0m : Convert.ToDecimal(campo.PKValue);
		}

		/// <summary>Indica se o campo não tem valor (nulo ou vazio).</summary>
		public static bool CampoNulo(BrabevexEditableComponent campo)
		{
			return Vazio(campo.PKValue);
		}

		/// <summary>Valor do campo como inteiro; vazio vale 0.</summary>
		public static int ObterValorCampoInteiro(BrabevexEditableComponent campo)
		{
			return Vazio(campo.PKValue) ? 0 : Convert.ToInt32(campo.PKValue);
		}

		/// <summary>Valor do campo (caixa de marcação) como bool; vazio vale false.</summary>
		public static bool ObterValorCampoBoolean(BrabevexEditableComponent campo)
		{
			return !Vazio(campo.PKValue) && Convert.ToBoolean(campo.PKValue);
		}

		/// <summary>Valida o valor no campo do formulário de nome dado, como se o usuário o digitasse.</summary>
		public static void PreencherCampoFormulario(BrabevexForm form, string nomeCampo, object valor)
		{
			((BrabevexField)ObterCampo(form, nomeCampo)).Validate(valor);
		}

		/// <summary>
		/// Preenche os campos do formulário com as colunas de mesmo nome da linha (valores nulos ficam vazios).
		/// forcarValidacao valida também campos desabilitados no desenho; bloquearCampos desabilita os campos preenchidos;
		/// ignorarCamposInexistentes deixa de lado as colunas sem campo (senão é erro).
		/// </summary>
		public static void PreencherCamposFormulario(BrabevexForm form, DataRow dados, bool forcarValidacao, bool bloquearCampos, bool ignorarCamposInexistentes)
		{
			foreach (DataColumn coluna in dados.Table.Columns)
			{
				BrabevexField campo = form.Compons[coluna.ColumnName] as BrabevexField;
				if (campo == null)
				{
					if (ignorarCamposInexistentes)
						continue;
					throw new ArgumentException("O formulário não tem o campo '" + coluna.ColumnName + "'.");
				}
				campo.Validate(dados.IsNull(coluna) ? "" : dados[coluna], forcarValidacao);
				if (bloquearCampos)
					campo.Enabled = false;
			}
		}

		/// <summary>Tipos de consulta dos relatórios (SchType de BrabevexReportForm): listagem direta, sem agendamento.</summary>
		public static class ListagemTipoConsulta
		{
			public const int listagemdireta = Brabevex.Client.Component.Compounds.Forms.BrabevexForm.SCH_TYPE.NORMAL;
		}

		/// <summary>Como acima, deixando de lado as colunas sem campo.</summary>
		public static void PreencherCamposFormulario(BrabevexForm form, DataRow dados, bool forcarValidacao, bool bloquearCampos)
		{
			PreencherCamposFormulario(form, dados, forcarValidacao, bloquearCampos, true);
		}

		/// <summary>Preenche os campos nomeados pelas chaves da tabela com os valores dela (chaves sem campo ficam de lado).</summary>
		public static void PreencherCamposFormulario(BrabevexForm form, System.Collections.IDictionary campos, bool forcarValidacao, bool bloquearCampos)
		{
			foreach (System.Collections.DictionaryEntry item in campos)
			{
				BrabevexField campo = form.Compons[Convert.ToString(item.Key)] as BrabevexField;
				if (campo == null)
					continue;
				campo.Validate(item.Value == null || item.Value == DBNull.Value ? "" : item.Value, forcarValidacao);
				if (bloquearCampos)
					campo.Enabled = false;
			}
		}

		/// <summary>Como acima; ignorarCamposInexistentes falso faz de uma chave sem campo um erro.</summary>
		public static void PreencherCamposFormulario(BrabevexForm form, System.Collections.IDictionary campos, bool forcarValidacao, bool bloquearCampos, bool ignorarCamposInexistentes)
		{
			if (!ignorarCamposInexistentes)
				foreach (object chave in campos.Keys)
					if (!(form.Compons[Convert.ToString(chave)] is BrabevexField))
						throw new ArgumentException("O formulário não tem o campo '" + chave + "'.");
			PreencherCamposFormulario(form, campos, forcarValidacao, bloquearCampos);
		}

		/// <summary>Habilita ou desabilita os controles, descendo pelos contêineres (abas, painéis, grupos).</summary>
		public static void BloquearComponentes(Control.ControlCollection controles, bool bloquear)
		{
			foreach (Control controle in controles)
			{
				if (controle.HasChildren && !(controle is UserControl))
					BloquearComponentes(controle.Controls, bloquear);
				else
					controle.Enabled = !bloquear;
			}
		}

		/// <summary>Valor do campo (data) como DateTime; vazio vale DateTime.MinValue.</summary>
		public static DateTime ObterValorCampoData(BrabevexEditableComponent campo)
		{
			return Vazio(campo.PKValue) ? DateTime.MinValue : Convert.ToDateTime(campo.PKValue);
		}

		/// <summary>Valores de uma coluna da grade, linha a linha (na ordem em que a grade as mostra).</summary>
		public static ArrayList ObterDadosGrid(Brabevex.Client.Component.Compounds.BrabevexGrid grade, string coluna, EDITABLE_COMPON_VALUE_TYPE tipo)
		{
			ArrayList valores = new ArrayList();
			int linhas = grade == null || grade.GridControl == null ? 0 : grade.GridControl.Items.Count;
			for (int i = 0; i < linhas; i++)
			{
				// a number column's presentation is read as its number (136's apportionment casts the values to decimal)
				object valor = tipo == EDITABLE_COMPON_VALUE_TYPE.PF ? grade.GetColumnValue(coluna, i, EDITABLE_COMPON_VALUE_TYPE.PK) : null;
				valores.Add(valor is decimal ? valor : grade.GetColumnValue(coluna, i, tipo));
			}
			return valores;
		}

		/// <summary>Valores (chaves internas) de uma coluna da grade, linha a linha.</summary>
		public static ArrayList ObterDadosGrid(Brabevex.Client.Component.Compounds.BrabevexGrid grade, string coluna)
		{
			return ObterDadosGrid(grade, coluna, EDITABLE_COMPON_VALUE_TYPE.PK);
		}

		/// <summary>Valores de várias colunas da grade: coluna -> ArrayList dos valores, linha a linha.</summary>
		public static Hashtable ObterDadosGrid(Brabevex.Client.Component.Compounds.BrabevexGrid grade, string[] colunas, EDITABLE_COMPON_VALUE_TYPE tipo)
		{
			Hashtable dados = new Hashtable();
			foreach (string coluna in colunas)
				dados[coluna] = ObterDadosGrid(grade, coluna, tipo);
			return dados;
		}

		/// <summary>Esvazia o campo (valor e texto do controle): um campo do formulário também esvazia o valor que já gravou no registro.</summary>
		public static void LimparComponente(BrabevexEditableComponent campo)
		{
			if (campo is BrabevexField)
				((BrabevexField)campo).Validate(string.Empty);
			campo.Clear();
			campo.Paint();
		}

		/// <summary>Desfaz e retira as linhas da grade (as novas saem da sua tabela de objetos).</summary>
		public static void CancelarItensGrid(Brabevex.Client.Component.Compounds.BrabevexGrid grade)
		{
			if (grade.GridControl != null && grade.GridControl.Items.Count > 0 && grade.UndoHandler != null)
				grade.Clear(true);
			else
				LimparGrid(grade);
		}

		/// <summary>Linhas da grade (as que ela mostra, quando já montou a sua vista) que não estão marcadas para exclusão.</summary>
		public static int ContarItensGridNaoCancelados(Brabevex.Client.Component.Compounds.BrabevexGrid grade)
		{
			if (grade.Objects == null || grade.Objects.BrabevexObjectsSet == null || grade.Objects.BrabevexObjectsTable == null)
				return grade.GridControl == null ? 0 : grade.GridControl.Items.Count;
			int linhas = 0;
			foreach (object item in grade.Objects.BrabevexObjectsView ?? (IEnumerable)grade.Objects.BrabevexObjectsTable.Rows)
			{
				DataRow linha = item is DataRowView ? ((DataRowView)item).Row : (DataRow)item;
				if (linha.RowState != DataRowState.Deleted && Brabevex.BrabevexDataRow.GetEventType(linha) != TELOSOBJECT_EVENT_TYPE.DELETE)
					linhas++;
			}
			return linhas;
		}

		/// <summary>O campo acaba de mudar para um valor não vazio (as regras do campo devem ser conferidas).</summary>
		public static bool PrecisaValidarCampo(BrabevexEditableComponent campo)
		{
			return campo.ValueChanged && !CampoNulo(campo);
		}

		/// <summary>Como PreencherCampoFormulario; forcarValidacao valida também campo desabilitado.</summary>
		public static void PreencherCampoFormulario(BrabevexForm form, string nomeCampo, object valor, bool forcarValidacao)
		{
			((BrabevexField)ObterCampo(form, nomeCampo)).Validate(valor, forcarValidacao);
		}

		/// <summary>Esvazia a grade: as linhas mostradas e as da sua tabela de objetos.</summary>
		public static void LimparGrid(Brabevex.Client.Component.Compounds.BrabevexGrid grade)
		{
			if (grade.GridControl != null)
				grade.Clear(false);
			if (grade.Objects != null && grade.Objects.BrabevexObjectsSet != null && grade.Objects.BrabevexObjectsTable != null)
				grade.Objects.BrabevexObjectsTable.Rows.Clear();
		}

		/// <summary>Habilita ou desabilita o campo (e o seu controle).</summary>
		public static void HabilitarComponente(BrabevexEditableComponent campo, bool habilitar)
		{
			campo.Enabled = habilitar;
		}

		/// <summary>Desabilita o campo da tela ligado ao controle dado (o componente e o controle).</summary>
		public static void DesabilitarCampo(Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry tela, Control controle)
		{
			foreach (object item in tela.FormCompon.Compons.Values)
			{
				BrabevexField campo = item as BrabevexField;
				if (campo != null && campo.GenEKControl == controle)
					campo.Enabled = false;
			}
			controle.Enabled = false;
		}

		/// <summary>Abre a tela (classe do namespace, na montagem do programa) como diálogo da tela que a chama; volta quando ela é
		/// fechada, com o que ela deixou nas informações de ativação da chamadora.</summary>
		public static void ChamarFormularioAcao(string classe, string nameSpace, BrabevexForm chamador, BrabevexThreadContext thread)
		{
			Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", nameSpace, classe), null, chamador, thread);
		}

		/// <summary>Abre a tela de cadastro (classe do namespace) sobre o registro de AutoId codigo (sem registro quando codigo &lt;= 0),
		/// como diálogo ao lado da tela que a chama; volta quando ela é fechada.</summary>
		public static void ChamarFormularioDataEntry(string classe, string nameSpace, BrabevexForm chamador, BrabevexThreadContext thread, int codigo)
		{
			Brabevex.Reflection.BrabevexProviderInfo provedor = new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", nameSpace, classe);
			BrabevexActivationInfo ativacao = new BrabevexActivationInfo(0, 0);
			ativacao.AssemblyName = provedor.AssemblyName;
			ativacao.NameSpace = nameSpace;
			ativacao.ClassName = classe;
			ativacao.TypeSet = thread.Session.AppTypeSet == null ? null : thread.Session.AppTypeSet.Copy();
			if (codigo > 0)
			{
				DataSet filtro = Brabevex.Flow.BrabevexFilter.MountSet();
				DataRow linha = filtro.Tables["BrabevexField"].NewRow();
				linha["Row"] = Brabevex.Flow.BrabevexFilter.CreateMainRow(filtro);
				linha["Field"] = "AutoId";
				linha["Label"] = "AutoId";
				linha["Source"] = "AutoId";
				linha["PK"] = codigo;
				linha["Fixed"] = false;
				filtro.Tables["BrabevexField"].Rows.Add(linha);
				Brabevex.Collections.BrabevexHashTable eventos = new Brabevex.Collections.BrabevexHashTable(1);
				eventos[0] = "Load";
				ativacao.Events = eventos;
				ativacao.Filters = filtro;
			}
			BrabevexForm.GetInitInfo(ativacao, thread);
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = Brabevex.Client.Requesting.BrabevexRequestBroker.GetFormProvider(provedor, new object[] { thread }, thread)
				as Brabevex.Client.Presentation.Forms.IFrmBrabevex;
			frm.StartPosition = FormStartPosition.Manual;
			frm.Location = thread.Presentation.FormLocation;
			frm.Prepare(ativacao, chamador, new BrabevexReturnedInfo());
			frm.ShowDialog();
		}

		/// <summary>Carrega a lista com os pares chave/descrição da tabela (em ordem de chave) e seleciona a chave padrão.</summary>
		public static void MontarDropDownList(ref BrabevexAppObject campo, Brabevex.Collections.BrabevexHashTable valores, string chavePadrao)
		{
			ArrayList chaves = new ArrayList(valores.Keys);
			chaves.Sort();
			foreach (object chave in chaves)
				campo.AddTypeInstance(chave, Convert.ToString(valores[chave]));
			if (chavePadrao != null && valores.ContainsKey(chavePadrao))
				campo.Validate(Convert.ToString(valores[chavePadrao]));
		}

		/// <summary>
		/// Carrega a lista com os pares chave/descrição do dicionário e seleciona a chave padrão. Uma descrição repetida
		/// entra uma vez só (a da chave padrão, senão a primeira): a lista não distingue textos iguais.
		/// </summary>
		public static void MontarDropDownList(ref BrabevexAppObject campo, System.Collections.Generic.SortedDictionary<string, string> valores, string chavePadrao)
		{
			System.Collections.Generic.List<string> descricoes = new System.Collections.Generic.List<string>();
			if (chavePadrao != null && valores.ContainsKey(chavePadrao))
			{
				campo.AddTypeInstance(chavePadrao, valores[chavePadrao]);
				descricoes.Add(valores[chavePadrao]);
			}
			foreach (System.Collections.Generic.KeyValuePair<string, string> par in valores)
				if (!descricoes.Contains(par.Value))
				{
					campo.AddTypeInstance(par.Key, par.Value);
					descricoes.Add(par.Value);
				}
			if (descricoes.Count > 0 && chavePadrao != null && valores.ContainsKey(chavePadrao))
				campo.Validate(valores[chavePadrao]);
		}

		/// <summary>Carrega a lista do campo com os pares valor/descrição (na mesma posição dos dois vetores).</summary>
		public static void MontarDropDownList(ref BrabevexAppObject campo, object[] valores, object[] descricoes)
		{
			if (valores.Length != descricoes.Length)
				throw new ArgumentException("Valores e descrições devem ter o mesmo tamanho.");
			for (int i = 0; i < valores.Length; i++)
				campo.AddTypeInstance(valores[i], Convert.ToString(descricoes[i]));
		}

		/// <summary>
		/// Valida o texto do controle no campo. Com chaveEmpresa, um código digitado (não vazio nem tecla reservada)
		/// vira a chave "empresa corrente.código". Se o campo recusa o valor, levanta a mensagem numero do pacote,
		/// mostra-a e cancela a saída do controle.
		/// </summary>
		public static void ValidacaoClassica(CancelEventArgs e, BrabevexField campo, Control controle, string pacoteMensagens,
			int numeroMensagem, bool chaveEmpresa, BrabevexThreadContext thread)
		{
			try
			{
				if (chaveEmpresa && controle.Text != "" && !CaractereReservado(controle.Text))
				{
					string empresa = thread.Session.CustomValue["EmpresaCorrente"].ToString();
					controle.Text = empresa + "." + RemoverPrefixoChave(empresa, controle.Text);
				}
				campo.Validate(controle.Text);
			}
			catch
			{
				thread.Exception.Raise(pacoteMensagens, numeroMensagem);
				thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		#endregion

		public static bool ObterValorCampoBoolean(BrabevexForm form, string nomeCampo)
		{
			return ObterValorCampoBoolean(ObterCampo(form, nomeCampo));
		}

		public static DateTime ObterValorCampoData(BrabevexForm form, string nomeCampo)
		{
			return ObterValorCampoData(ObterCampo(form, nomeCampo));
		}

		/// <summary>Valor (data) do campo do formulário contêiner (o que abriu a tela) de nome dado.</summary>
		public static DateTime ObterValorCampoData(IBrabevexFormComponent form, string nomeCampo)
		{
			return ObterValorCampoData((BrabevexForm)form, nomeCampo);
		}

		public static decimal ObterValorCampoDecimal(IBrabevexFormComponent form, string nomeCampo)
		{
			return ObterValorCampoDecimal((BrabevexForm)form, nomeCampo);
		}

		public static int ObterValorCampoInteiro(BrabevexForm form, string nomeCampo)
		{
			return ObterValorCampoInteiro(ObterCampo(form, nomeCampo));
		}

		/// <summary>Torna opcionais os campos obrigatórios do formulário; devolve os nomes deles (para RedefinirObrigatoriedadeCampos).</summary>
		public static Hashtable RemoverObrigatoriedadeCampos(BrabevexForm form)
		{
			Hashtable obrigatorios = new Hashtable();
			foreach (DictionaryEntry item in form.Compons)
			{
				BrabevexEditableComponent campo = item.Value as BrabevexEditableComponent;
				if (campo != null && campo.Required)
				{
					obrigatorios[item.Key] = true;
					campo.Required = false;
				}
			}
			return obrigatorios;
		}

		/// <summary>Torna de novo obrigatórios os campos que RemoverObrigatoriedadeCampos devolveu.</summary>
		public static void RedefinirObrigatoriedadeCampos(BrabevexForm form, Hashtable obrigatorios)
		{
			foreach (DictionaryEntry item in obrigatorios)
			{
				BrabevexEditableComponent campo = form.Compons[item.Key] as BrabevexEditableComponent;
				if (campo != null)
					campo.Required = true;
			}
		}

		/// <summary>
		/// Um botão a mais na barra da grade (acima dela, na posição dada, em botões de 24 pixels), com o ícone dos
		/// recursos da tela (o nome do ícone quando os recursos não o têm) e a dica dada.
		/// </summary>
		/// <summary>As below, without a tip.</summary>
		public static Button AcrescentarBotaoGrid(System.Resources.ResourceManager recursos, string icone, int posicao, Control grade)
		{
			return AcrescentarBotaoGrid(recursos, icone, posicao, grade, "");
		}

		public static Button AcrescentarBotaoGrid(System.Resources.ResourceManager recursos, string icone, int posicao, Control grade, string dica)
		{
			Button botao = new Button();
			botao.Size = new System.Drawing.Size(24, 24);
			botao.Location = new System.Drawing.Point(grade.Left + posicao * botao.Width, grade.Top - botao.Height);
			object imagem = null;
			try { imagem = recursos == null ? null : recursos.GetObject(icone); }
			catch (System.Resources.MissingManifestResourceException) { }
			if (imagem is System.Drawing.Icon)
				botao.Image = ((System.Drawing.Icon)imagem).ToBitmap();
			else if (imagem is System.Drawing.Image)
				botao.Image = (System.Drawing.Image)imagem;
			else
				botao.Text = (System.IO.Path.GetFileNameWithoutExtension(icone) + " ").Substring(0, 1).Trim();
			new ToolTip().SetToolTip(botao, dica);
			if (grade.Parent != null)
			{
				grade.Parent.Controls.Add(botao);
				botao.BringToFront();
			}
			return botao;
		}

		private static BrabevexEditableComponent ObterCampo(BrabevexForm form, string nomeCampo)
		{
			BrabevexEditableComponent campo = form.Compons[nomeCampo] as BrabevexEditableComponent;
			if (campo == null)
				throw new ArgumentException("O formulário não tem o campo '" + nomeCampo + "'.");
			return campo;
		}

		private static bool Vazio(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Trim() == "";
		}

		/// <summary>O controle ou componente do formulário pelo nome do seu campo, sem distinguir maiúsculas (também os tirados da tela, como abas ocultas); null se não há.</summary>
		public static object EncontrarComponente(Control formulario, string nome)
		{
			for (Type tipo = formulario.GetType(); tipo != null; tipo = tipo.BaseType)
			{
				System.Reflection.FieldInfo campo = tipo.GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.IgnoreCase);
				if (campo != null)
					return campo.GetValue(formulario);
			}
			Control[] achados = formulario.Controls.Find(nome, true);
			return achados.Length > 0 ? achados[0] : null;
		}

		/// <summary>O rótulo (lblX) do campo cpoX.</summary>
		public static Label ObterRotuloAssociadoAoCampo(Control formulario, Control campo)
		{
			return EncontrarComponente(formulario, "lbl" + NomeBase(campo)) as Label;
		}

		/// <summary>O botão de pesquisa (btnX) do campo cpoX.</summary>
		public static Button ObterBotaoLupaAssociadoAoCampo(Control formulario, Control campo)
		{
			return EncontrarComponente(formulario, "btn" + NomeBase(campo)) as Button;
		}

		/// <summary>O rótulo da descrição (lblXPF) do campo cpoX.</summary>
		public static Label ObterRotuloApresentacaoAssociadoAoCampo(Control formulario, Control campo)
		{
			return EncontrarComponente(formulario, "lbl" + NomeBase(campo) + "PF") as Label;
		}

		private static string NomeBase(Control campo)
		{
			return campo.Name.StartsWith("cpo") ? campo.Name.Substring(3) : campo.Name;
		}
		/// <summary>A money amount as the screens show it: thousands separated, two decimals (current culture).</summary>
		public static string FormatarCampoMoeda(decimal valor)
		{
			return valor.ToString("N2");
		}
	}
}
