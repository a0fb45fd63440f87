/*
 * Searches receipt types by optional criteria and returns the matches as a formatted DataSet.
 * Pesquisa builds one TiposRecebimentos collection and hands it to the public filter helpers,
 * which add conditions only when their input is present or recognised. It then loads the set and
 * formats it. The AutoId helpers turn a list of ids, given as a DataSet or as XML text, into an IN
 * text passed to FilterByAutoId.
 */
#region Imports

using System;
using System.Data;
using System.IO;
using System.Xml;
using PelsaZa.SGE.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.ContasReceber.Control;

#endregion

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	public class PesquisadorTipoRecebimento : BrabevexControlSv
	{			
		/// <summary>
		/// ValorValido decides whether each optional code, description or id input adds a filter.
		/// </summary>
		private Verificacoes verificador;
		
		//Constantes
		private const string Todos								= "TD";
		/// <summary>
		/// Each pair of codes maps to a true or false filter on one flag; "TD" and any other value
		/// match no case, so that flag is left unfiltered.
		/// </summary>
		private const string Constituem_Exportacao				= "CE";
		private const string Nao_Constituem_Exportacao			= "NCE";					
		private const string Constituem_Desconto				= "CD";
		private const string Nao_Constituem_Desconto			= "NCD";
		private const string	 Constituem_Juridico				= "CJ";
		private const string Nao_Constituem_Juridico			= "NCJ";		

        
        /// <summary>
		/// Construtor da classes PesquisadorTipoRecebimento
		/// </summary>
		/// <param name="brabevexPbk">BrabevexPersistenceBroker</param>
		public PesquisadorTipoRecebimento(BrabevexPersistenceBroker brabevexPbk)
			: base(brabevexPbk)
		{
			verificador	= new Verificacoes();
		}
		
		/// <summary>
		/// Método de Pesquisa
		/// </summary>
		/// <param name="Codigo"></param>
		/// <param name="Descricao"></param>
		/// <param name="TratamentoExportacao"></param>
		/// <param name="TratamentoDesconto"></param>
		/// <param name="TratamentoJuridico"></param>		
		/// <returns></returns>
		public DataSet Pesquisa(string Codigo, string Descricao, string parTipoOperacao, 
		                        string TratamentoExportacao, string TratamentoDesconto, 
		                        string TratamentoJuridico)
		{		
			TiposRecebimentos tiposRecebimentos = new TiposRecebimentos(brabevexPb);
			// tiposOperacao is created here but not used later in this method.
			TiposOperacao tiposOperacao = new TiposOperacao(brabevexPb);
			
			// Every filter is set on the collection before LoadSet below, so the loaded rows
			// reflect all of them.
			TratarExportacao(tiposRecebimentos, TratamentoExportacao);
			TratarDesconto(tiposRecebimentos, TratamentoDesconto);
			TratarJuridico(tiposRecebimentos, TratamentoJuridico);
			FiltrarTipoRecebimentoPorCodigo(tiposRecebimentos, Codigo);
			FiltrarTipoRecebimentoPorDescricao(tiposRecebimentos, Descricao);
			
            // Only the empty string skips this filter; unlike the other inputs, this one is not
            // checked with ValorValido.
            if (parTipoOperacao != "")
			    tiposRecebimentos.FilterByTipoOperacaoRecebimento(parTipoOperacao);			
			
			tiposRecebimentos.LoadSet();
			return FormatadorDataSet.FormatarDataSetTipoRecebimento(tiposRecebimentos);
		}
		
		public void FiltrarTipoRecebimentoPorCodigo(TiposRecebimentos tiposRecebimentos, string Codigo)
		{
			if (verificador.ValorValido(Codigo))
				tiposRecebimentos.FilterByCodigo(Codigo);
		}
		
		public void FiltrarTiposRecebimentoPorAutoIds(TiposRecebimentos tiposRecebimentos, Object idsTipos)
		{
			if (verificador.ValorValido(idsTipos))
            {
                // The cast throws InvalidCastException if a valid value is not a DataSet.
                DataSet tipos = (DataSet) idsTipos;
                // An empty DataSet, or one with no rows in its first table, adds no filter.
                if (tipos.Tables.Count > 0 && tipos.Tables[0].Rows.Count > 0)
                {
                    // ultimo is the last row's AutoId; Convert.ToInt32 throws on a non-numeric
                    // value, although GerarOperadorIN skips such rows.
                    int ultimo = Convert.ToInt32(tipos.Tables[0].Rows[tipos.Tables[0].Rows.Count - 1]["AutoId"].ToString());
                    string inFields = GerarOperadorIN(tipos.Tables[0].Rows, "AutoId");
                    tiposRecebimentos.FilterByAutoId(0, "", 0, inFields, ultimo, 1);
                }
			}
		}
		
		private string GerarOperadorIN(DataRowCollection listaIds, string nomeCampo)
		{
			// Each AutoId that parses as a long is appended followed by " , ", and other values
			// are dropped; ids 3 and 7 give "IN (3 , 7 , ".
			string inFields	= "IN (";
			for (int i=0; i < listaIds.Count; i++)
			{
				long id;
				if (long.TryParse(listaIds[i][nomeCampo].ToString(), out id))
					inFields = inFields + id.ToString() + " , ";
			}
			return inFields;
		}
		
		public void FiltrarTipoRecebimentoPorDescricao(TiposRecebimentos tiposRecebimentos, string descricacao)
		{
			if (verificador.ValorValido(descricacao))
				tiposRecebimentos.FilterByDescricao(descricacao);
		} 
		
		public void TratarExportacao(TiposRecebimentos tiposRecebimentos, string tratamentoExportacao)
		{	
			switch (tratamentoExportacao)
			{
				case PesquisadorTipoRecebimento.Constituem_Exportacao:
					tiposRecebimentos.FilterByExportacao(true);
					break;
				case PesquisadorTipoRecebimento.Nao_Constituem_Exportacao : 
					tiposRecebimentos.FilterByExportacao(false);
					break;
			}
		}

		public void TratarDesconto(TiposRecebimentos tiposRecebimentos, string tratamentoDesconto)
		{
			switch (tratamentoDesconto)
			{
				case PesquisadorTipoRecebimento.Constituem_Desconto:
					tiposRecebimentos.FilterByDesconto(true);
					break;
				case PesquisadorTipoRecebimento.Nao_Constituem_Desconto : 
					tiposRecebimentos.FilterByDesconto(false);
					break;
			}
		}

		public void TratarJuridico(TiposRecebimentos tiposRecebimentos, string tratamentoJuridico)
		{
			switch (tratamentoJuridico)
			{
				case PesquisadorTipoRecebimento.Constituem_Juridico:
					tiposRecebimentos.FilterByJuridico(true);
					break;
				case PesquisadorTipoRecebimento.Nao_Constituem_Juridico : 
					tiposRecebimentos.FilterByJuridico(false);
					break;
			}
		}

		public void FiltrarTipoRecebimentoPorIds(TiposRecebimentos tipos, string XmlStm)
		{
			if (verificador.ValorValido(XmlStm))
			{
				DataSet tiposDs = new DataSet();
				XmlReaderSettings configuracao = new XmlReaderSettings();
				// DTDs are rejected and the resolver is null, so the reader loads no external
				// entities.
				configuracao.DtdProcessing = DtdProcessing.Prohibit;
				configuracao.XmlResolver = null;
				// ReadSchema applies any inline schema in the XML when building the tables.
				tiposDs.ReadXml(XmlReader.Create(new StringReader(XmlStm), configuracao), XmlReadMode.ReadSchema);
				// Ids are read from the AutoId column of the first table the XML produces.
				string inFields = GerarOperadorIN(tiposDs.Tables[0].Rows, "AutoId");
				// Unlike FiltrarTiposRecebimentoPorAutoIds, this passes 0 where that method passes
				// the last AutoId.
				tipos.FilterByAutoId(0, "", 0, inFields, 0, 1);
			}
		}
	}
}
