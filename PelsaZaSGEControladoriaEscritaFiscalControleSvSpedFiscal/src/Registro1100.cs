/*
 * Builds the text of one 1100 export record: a single line of its own fields, followed by the
 * lines of its 1105 children. The parent 1001 record is fixed by the constructor. Callers set the
 * public fields and add children through AdicionarRegistro1105, then call ToString.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro de Conhecimento de Embarque de Saída
	/// </summary>
	public class Registro1100 : ModeloRegistro
	{
		#region Variáveis de instância

		private Registro1001 _pai1001;
		public System.DateTime ConhecimentoEmbarqueData;
		public string ConhecimentoEmbarqueNumero;
		public System.DateTime DeclaracaoExportacaoData;
		public System.DateTime DeclaracaoExportacaoDataAverbacao;
		public string DeclaracaoExportacaoNatureza;
		public string DeclaracaoExportacaoNumero;
		public string DeclaracaoExportacaoTipoDocumento;
		public string InformacaoTipoConhecimentoTransporte;
		public string PaisDestino;
		public System.DateTime RegistroExportacaoData;
		public string RegistroExportacaoNumero;
		public int IdDeclaracaoOrigem;
		/// <summary>
		/// Children are kept in insertion order, and they are written in that same order after this
		/// record's own line.
		/// </summary>
		private ArrayList listaRegistros1105 = new ArrayList();

		#endregion

		#region Propriedades
		/// <summary>
		/// Returns a new array copied from the 1105 list on each read, so changing the returned
		/// array leaves the record's children unchanged.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get 
			{ 
				ArrayList arLista = new ArrayList();
				
				arLista.AddRange(listaRegistros1105);
				return (ModeloRegistro[])arLista.ToArray(typeof(ModeloRegistro));
			}
		}
		public Registro1001 Pai1001
		{
			get { return _pai1001; }
		}

		public Registro1105[] Registros1105
		{
			get { return (Registro1105[])listaRegistros1105.ToArray(typeof(Registro1105)); }
		}

		#endregion

		#region Construtores

		public Registro1100(Registro1001 pai)
			: base("1100")
		{
			_pai1001 = pai;
		}

		#endregion

		/// <summary>
		/// Skips a record that ArrayList.Contains already finds, using Registro1105's Equals, so
		/// adding the same child twice yields one output line.
		/// </summary>
		public void AdicionarRegistro1105(Registro1105 _1105)
		{
			if (!listaRegistros1105.Contains(_1105))
			{
				listaRegistros1105.Add(_1105);
			}
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			// This call order, not the declaration order of the fields, sets the column order of
			// the output line; moving one call shifts every later column.
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, DeclaracaoExportacaoTipoDocumento);
			PreencherCampo(builder, DeclaracaoExportacaoNumero);
			PreencherCampo(builder, DeclaracaoExportacaoData);
			PreencherCampo(builder, DeclaracaoExportacaoNatureza);
			PreencherCampo(builder, RegistroExportacaoNumero);
			PreencherCampo(builder, RegistroExportacaoData);
			PreencherCampo(builder, ConhecimentoEmbarqueNumero);
			PreencherCampo(builder, ConhecimentoEmbarqueData);
			PreencherCampo(builder, DeclaracaoExportacaoDataAverbacao);
			PreencherCampo(builder, InformacaoTipoConhecimentoTransporte);
			PreencherCampo(builder, PaisDestino);
			PreencherFim(builder);

			// Each child's ToString returns its own complete text, which is appended right after
			// this record's PreencherFim.
			foreach (ModeloRegistro registro in Filhos)
			{
				builder.Append(registro.ToString());
			}

			return builder.ToString();
		}
	}
}
