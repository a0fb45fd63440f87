/*
 * Holds a D195 observation line under a D100 parent, together with the D197 adjustment records
 * added to it. ToString writes its own line first and then the text of each D197 in the order they
 * were added, so the children follow directly under it. TemAjustes reports whether any D197
 * exists, and TemObservacao reports whether the trimmed text is non-empty.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD195 : ModeloRegistro
	{
		#region Propriedades

		private string _observacao				= string.Empty;

		private ArrayList listaRegistrosD197	= new ArrayList();

		private RegistroD100 _paiD100;
		public RegistroD100 PaiD100
		{
			get { return _paiD100; }
		}

		public RegistroD197[] RegistrosD197
		{
			get { return (RegistroD197[]) listaRegistrosD197.ToArray( typeof( RegistroD197 ) ); }
		}
		public bool TemAjustes
		{
			get
			{
				return	listaRegistrosD197.Count > 0;
			}
		}
		public bool TemObservacao
		{
			get
			{
				return	Observacao != null && Observacao != string.Empty;
			}
		}
		/// <summary>
		/// A null value reads back as empty, and any other value is trimmed, so TemObservacao
		/// treats text made only of spaces as no observation.
		/// </summary>
		public string Observacao
		{
			get
			{
				if( _observacao == null )
				{
					return	string.Empty;
				}
				return	_observacao.Trim();
			}
			set
			{
				_observacao							= value;
			}
		}
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				System.Collections.ArrayList filhos	= new System.Collections.ArrayList();
				filhos.AddRange( listaRegistrosD197	);
				return	(ModeloRegistro[]) filhos.ToArray( typeof( ModeloRegistro ) );
			}
		}

		#endregion

		#region Construtores

		public RegistroD195( RegistroD100 pai ) : base( "D195" )
		{
			_paiD100							= pai;
		}

		#endregion

		#region Métodos

		/// <summary>
		/// ArrayList.Contains compares with the D197's Equals, so a record that is already listed
		/// is added only once.
		/// </summary>
		public void AdicionarRegistroD197( RegistroD197 D197 )
		{
			if( !listaRegistrosD197.Contains( D197 ) )
			{
				listaRegistrosD197.Add( D197 );
			}
		}

		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Observacao );
			PreencherCampo( sb, string.Empty );
			PreencherFim( sb );
			foreach( PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal.ModeloRegistro filho in Filhos )
			{
				sb.Append( filho.ToString() );
			}
			return	sb.ToString();
		}
		#endregion
	}
}
