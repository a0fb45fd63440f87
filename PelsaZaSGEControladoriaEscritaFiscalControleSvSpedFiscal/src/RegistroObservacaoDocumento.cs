/*
 * Writes a C195 observation line for a RegistroNotaFiscal parent, followed by its C197 children of
 * type RegistroOutrosImpostos in insertion order. TemAjustes tells whether any C197 was added, and
 * duplicate adds, judged by Equals, are ignored.
 */
using System;
using System.Collections;
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroObservacaoDocumento : ModeloRegistro
	{
		private RegistroNotaFiscal _paiC100;
		public string Observacao;

		private ArrayList listaRegistrosC197 = new ArrayList();
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange( this.listaRegistrosC197 );
				return (ModeloRegistro[])lista.ToArray( typeof( ModeloRegistro ) );
			}
		}

		public RegistroNotaFiscal PaiC100
		{
			get
			{
				return _paiC100;
			}
		}
		
		public RegistroOutrosImpostos[] RegistrosC197
		{
			get
			{
				return (RegistroOutrosImpostos[])listaRegistrosC197.ToArray( typeof( RegistroOutrosImpostos ) );
			}
		}

		public bool TemAjustes
		{
			get
			{
				return this.listaRegistrosC197.Count>0;
			}
		}

		public RegistroObservacaoDocumento(RegistroNotaFiscal pai)
			: base("C195")
		{
			_paiC100 = pai;
		}
	
		public void AdicionarRegistroC197(RegistroOutrosImpostos c197)
		{
			if( !listaRegistrosC197.Contains( c197 ) )
			{
				listaRegistrosC197.Add( c197 );
			}
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );
			
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Observacao );
			// A blank trailing field follows the observation text.
			PreencherCampo( sb, string.Empty );

			PreencherFim( sb );

			// Children come right after the C195 line; with no C197, only the single line is
			// written.
			foreach( ModeloRegistro registro in Filhos )
			{
				sb.Append( registro.ToString() );
			}

			return sb.ToString();
		}
	}
}
