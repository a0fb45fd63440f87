/*
 * Searches TiposCDComplementar records either by a set of ids taken from a DataSet or by optional
 * code, description and CreditoDebito values. The id search builds its IN text with
 * GerarOperadorIN, passes the last id separately and returns the collection itself. The field
 * search returns the loaded rows as a DataSet.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Data;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	public class PerquisadorTipoCDComplementares
		: BrabevexControlSv
	{

		public PerquisadorTipoCDComplementares( BrabevexPersistenceBroker brabevexPbk )
			: base( brabevexPbk )
		{
		}

		/// <summary>
		/// Each id except the last is followed by " , ". For ids 4, 7 and 9 the result is "IN (4 ,
		/// 7 , ", and 9 is left for the caller to pass separately. A value Convert.ToInt32 cannot
		/// parse throws FormatException.
		/// </summary>
		private string GerarOperadorIN( DataRowCollection listaIds, string nomeCampo )
		{
			string vString = "IN (";
			for( int vI = 0;vI < ( listaIds.Count - 1 );vI++ )
			{
				vString += System.Convert.ToInt32( listaIds[vI][nomeCampo].ToString() ).ToString() + " , ";
			}
			return vString;
		}


		public TiposCDComplementar PesquisarTipoCDComplementar( DataSet ids )
		{
			TiposCDComplementar tipocdcomplementar = new TiposCDComplementar( brabevexPb );

			// With no rows the collection is returned without any filter or load.
			if( ids.Tables[0].Rows.Count > 0 )
			{
				string vStrPesquisa = GerarOperadorIN( ids.Tables[0].Rows, "AutoId" );
				int vUltimoId = System.Convert.ToInt32( ids.Tables[0].Rows[ids.Tables[0].Rows.Count - 1]["AutoId"].ToString() );

				tipocdcomplementar.FilterByAutoID( 0, "", 0, vStrPesquisa, vUltimoId, 1 );
				tipocdcomplementar.LoadSet();
			}
			return tipocdcomplementar;
		}

		public DataSet PesquisarTipoCDComplementar( string codigo, string descricao, string tipoCD )
		{
			TiposCDComplementar tipocdcomplementar = new TiposCDComplementar( brabevexPb );
			tipocdcomplementar.SelectAutoID();
			tipocdcomplementar.SelectCodigo();
			tipocdcomplementar.SelectDescricao();
			tipocdcomplementar.SelectCreditoDebito();

			// Each filter is added only for a non-null, non-empty argument; when all three are
			// empty every record is loaded.
			if( ValorValido( codigo ) )
			{
				tipocdcomplementar.FilterByCodigo( codigo );
			}
			if( ValorValido( descricao ) )
			{
				tipocdcomplementar.FilterByDescricao( descricao );
			}
			if( ValorValido( tipoCD ) )
			{
				tipocdcomplementar.FilterByCreditoDebito( tipoCD );
			}

			tipocdcomplementar.LoadSet();
			return tipocdcomplementar.BrabevexObjectsSet;
		}

		private bool ValorValido( string valor )
		{
			return ( valor != ("") && ( valor != null ) );
		}
	}
}
