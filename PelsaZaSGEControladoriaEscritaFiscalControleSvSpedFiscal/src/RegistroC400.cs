using System;
using System.Collections.Generic;
using System.Text;

using System.Collections;







namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro do equipamento ECF.
	/// </summary>
	public class RegistroC400 : ModeloRegistro
	{
		#region Instâncias

		#region Propriedades
		private RegistroC001 _paiC001;
		private ArrayList listaRegistrosC405 = new ArrayList();

		#endregion Propriedades
		#region Campos de serviço
		/// <summary>
		/// Código do Modelo do documento fiscal, conforme a Tabela 4.1.1.
		/// </summary>
		public string CodigoModeloFiscal;
		/// <summary>
		/// Modelo/tipo do equipamento.
		/// </summary>
		public string ModeloEquipamento;
		/// <summary>
		/// Número de série de fabricação do ECF.
		/// </summary>
		public string NumeroSerieFabricacao;
		/// <summary>
		/// Número do caixa atribuído ao ECF.
		/// </summary>
		public int NumeroCaixa;

		#endregion Campos de serviço
		#endregion Instâncias

		#region Propriedades

		/// <summary>
		/// Retorna os filhos deste registro. 
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList al = new ArrayList();
				al.AddRange(listaRegistrosC405);

				return (ModeloRegistro[])al.ToArray(typeof(ModeloRegistro));
			}
		}
		/// <summary>
		/// Retorna pai.
		/// </summary>
		public RegistroC001 PaiC001
		{
			get
			{
				return _paiC001;
			}
		}

		public RegistroC405[] RegistrosC405
		{
			get
			{
				return (RegistroC405[])listaRegistrosC405.ToArray(typeof(RegistroC405));
			}
		}
		#endregion Propriedades

		#region Métodos de Instância

		#region Construtor

		/// <summary>
		/// Construtor que inicializa o registro, definindo o pai.
		/// </summary>
		/// <param name="pai">Registro Pai</param>
		public RegistroC400(RegistroC001 pai)
			: base("C400")
		{
			_paiC001 = pai;
		}
		#endregion Construtor

		public void AdicionarRegistroC405(RegistroC405 _c405)
		{
			if (!listaRegistrosC405.Contains(_c405))
				listaRegistrosC405.Add(_c405);
		}

		/// <summary>
		/// Retorna o string que representa o regsitro de acordo com o arquivo do SPED.
		/// </summary>
		/// <returns>String contendo os campos e valores do registro.</returns>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// The size arguments 2, 20 and 20 go to PreencherCampo with the model, equipment and
			// serial number.
			PreencherCampo(sb, CodigoModeloFiscal, 2);
			PreencherCampo(sb, ModeloEquipamento, 20);
			PreencherCampo(sb, NumeroSerieFabricacao, 20);
			PreencherCampo(sb, NumeroCaixa);
			PreencherFim(sb);
			foreach (ModeloRegistro mr in Filhos)
				sb.Append(mr.ToString());
			return sb.ToString();
		}
		#endregion
	}
}
