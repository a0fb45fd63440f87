/*
 * Returns the elements that have ranges registered for a material, as a hashtable that maps each
 * element's EKey to its formatted text.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Laboratorio.Entidade;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.ControleSv
{
	public class ControleElementoPadraoAnaliseMateriaPrimaFundentes : BrabevexControlSv
	{
		public ControleElementoPadraoAnaliseMateriaPrimaFundentes(BrabevexPersistenceBroker pb) : base(pb)
		{
		}

		public BrabevexHashTable RecuperarElementosPadroes(object idMaterial)
		{
			FaixasMaterial _faixasMaterial = new FaixasMaterial(brabevexPb);
			Material _material = new Material(brabevexPb);
			// Convert.ToInt32 accepts an int or a numeric string; other text throws
			// FormatException.
			_material.Load(Convert.ToInt32(idMaterial));
			_faixasMaterial.FilterByMaterialFaixaLote(_material);
			_faixasMaterial.LoadSet();

			BrabevexHashTable _retorno = new BrabevexHashTable();
			foreach(FaixaMaterial _faixa in _faixasMaterial)
			{
				_retorno.Add(_faixa.ElementoFaixaLote.EKey, _faixa.ElementoFaixaLote.PsFormat());
			}
			return _retorno;
		}
	}
}
