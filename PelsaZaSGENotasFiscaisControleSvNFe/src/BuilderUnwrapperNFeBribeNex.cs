using System;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Builds the database data source (UnwrapperNFeBribeNexEntrada/Saida) of an entry or output invoice read through a repository.</summary>
	public class BuilderUnwrapperNFeBribeNex
	{
		/// <summary>Normal emission: the data source is read for the invoice's parties, not to lay out a contingency file.</summary>
		private const int FORMA_EMISSAO_NORMAL = 1;

		private NotaFiscalEntrada notaEntrada;
		private NotaFiscalSaida notaSaida;
		private RepositorioNFe repositorio;

		public BuilderUnwrapperNFeBribeNex ComNotaFiscal(NotaFiscalEntrada nota)
		{
			this.notaEntrada = nota;
			return this;
		}

		public BuilderUnwrapperNFeBribeNex ComNotaFiscal(NotaFiscalSaida nota)
		{
			this.notaSaida = nota;
			return this;
		}

		public BuilderUnwrapperNFeBribeNex ComRepositorio(RepositorioNFe repositorio)
		{
			this.repositorio = repositorio;
			return this;
		}

		public ControleNotaFiscalEletronica Build()
		{
			if (repositorio == null)
				throw new InvalidOperationException("Repositório de NF-e não informado.");
			if (notaEntrada != null)
				return new UnwrapperNFeBribeNexEntrada(repositorio.PersistenceBroker, notaEntrada.AutoId, FORMA_EMISSAO_NORMAL);
			if (notaSaida != null)
				return new UnwrapperNFeBribeNexSaida(repositorio.PersistenceBroker, notaSaida.AutoId, FORMA_EMISSAO_NORMAL);
			throw new InvalidOperationException("Nota fiscal não informada.");
		}
	}
}
