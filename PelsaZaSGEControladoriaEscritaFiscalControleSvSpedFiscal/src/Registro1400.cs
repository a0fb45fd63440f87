using System;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Informação sobre valores agregados por município.
	/// </summary>
	public class Registro1400 :ModeloRegistro
	{
        #region Constructors - Construtores

        /// <summary>
		/// Criando um registro.
		/// </summary>
		public Registro1400(Registro1001 pai)
			: base("1400")
		{
			this._pai1001 = pai;
		}
        /// <summary>
        /// Criando um registro.
        /// </summary>
        public Registro1400(Registro1001 pai, string municipioCodigo)
            : this(pai)
        {
            this.MunicipioCodigo = municipioCodigo;
        }
		#endregion

		#region Instance Variables - Variáveis de Instância
		#region Service Fields - Campos de serviço
        
        // Campo 02 - Código do item (campo 02 do Registro 0200).
		public string MaterialCodigo;

		// Campo 03 - Código do município.
		public string MunicipioCodigo;

		// Campo 04 - Valor correspondente ao município.
		public Decimal Valor;
        
        #endregion Services Fields
        #region Properties - Propriedades
		Registro1001 _pai1001;
		#endregion Properties
        #endregion Instance Variables

		#region Consts
		/// <summary>
		/// Constants related to this record: a state code of "31" and a start date of 1 January
		/// 2015; the code shown here does not read them.
		/// </summary>
		public const string CODIGO_IBGE_ESTADO_OBRIGADO = "31";
		public static readonly DateTime DATA_INICIO_1400 = new DateTime(2015, 1, 1);
		#endregion Consts

		#region Properties - Propriedades
		/// <summary>
		/// Retorna os filhos deste registro. 
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null ;
			}
		}
		public Registro1001 Pai1001
		{
			get
			{
				return _pai1001;
			}
		}
		#endregion Properties

		#region Instance Methods - Métodos de Instância
		/// <summary>
		/// Compara dois registros 1400 pelo campo único "Municipio".
		/// </summary>
		/// <param name="obj">Registro a ser comparado.</param>
		/// <returns>Se forem iguais.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			Registro1400 aux = (Registro1400)obj;
			// Identity is the municipality code alone; records with different item codes but the
			// same municipality compare equal.
			return this.MunicipioCodigo == aux.MunicipioCodigo;
		}
		/// <summary>
		/// Cria um código hash que representa este objeto.
		/// </summary>
		/// <returns>Código hash.</returns>
		public override int GetHashCode()
		{
			// Hashes only the municipality, matching Equals.
			return UtilHashCode(this.MunicipioCodigo);
		}

		/// <summary>
		/// Retorna o registro de acordo com o do arquivo SPED.
		/// </summary>
		/// <returns>Registro 1400 do SPED.</returns>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, MaterialCodigo);
			PreencherCampo(sb, MunicipioCodigo);
			PreencherCampo(sb, Valor);
			PreencherFim(sb);
			
			return sb.ToString();
		}
		#endregion
	}
}
