/*
 * Writes one H005 inventory line under an H001 parent, with the inventory date and total stock
 * value. It then appends the text of each H010 added through AdicionarRegistroH010, in the order
 * they were added. QuantidadeLinhas counts this line plus every H010 subtree.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroH005 : ModeloRegistro
	{
		#region Propriedades

		private ArrayList listaRegistrosH010	= new ArrayList();

		private RegistroH001 _paiH001;
		public RegistroH001 PaiH001
		{
			get { return _paiH001; }
		}

		public RegistroH010[] RegistrosH010
		{
			get { return (RegistroH010[]) listaRegistrosH010.ToArray( typeof( RegistroH010 ) ); }
		}
		
		/// <summary>
		/// If this is left at DateTime.MinValue, the date is written as an empty field.
		/// </summary>
		public DateTime DataInventario;
		public decimal ValorTotalEstoque;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				System.Collections.ArrayList filhos	= new System.Collections.ArrayList();
				filhos.AddRange( listaRegistrosH010	);
				return	(ModeloRegistro[]) filhos.ToArray( typeof( ModeloRegistro ) );
			}
		}

		#endregion        

		#region Construtores

		public RegistroH005( RegistroH001 pai ) : base( "H005" )
		{
			_paiH001							= pai;
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Skips an item that ArrayList.Contains already finds by Equals, so each item is listed
		/// once.
		/// </summary>
		public void AdicionarRegistroH010( RegistroH010 _h010 )
		{
			if( !listaRegistrosH010.Contains( _h010 ) )
			{
				listaRegistrosH010.Add( _h010 );
			}
		}

		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, DataInventario );
			PreencherCampo( sb, ValorTotalEstoque );
			PreencherFim( sb );
			foreach( ModeloRegistro filho in Filhos )
			{
				sb.Append( filho.ToString() );
			}
			return	sb.ToString();
		}
		#endregion
	}
}
