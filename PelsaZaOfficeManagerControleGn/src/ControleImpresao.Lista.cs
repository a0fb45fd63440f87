using System;
using System.IO;
using System.Text;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Impressão de um arquivo de texto (formulário de largura fixa) numa impressora da estação.</summary>
	public partial class ControleImpresao
	{
		private readonly string arquivo;
		private readonly string impressora;
		private readonly float tamanhoFonte;

		/// <summary>arquivo: o caminho do texto; impressora: o nome da impressora (vazio: a padrão); tamanhoFonte em pontos.</summary>
		public ControleImpresao(string arquivo, string impressora, float tamanhoFonte)
		{
			this.arquivo = arquivo;
			this.impressora = impressora;
			this.tamanhoFonte = tamanhoFonte;
		}

		/// <summary>Imprime as linhas do arquivo em fonte de largura fixa.</summary>
		public void ImprimirLista()
		{
			if (arquivo == null || !File.Exists(arquivo))
				throw new FileNotFoundException("Arquivo de impressão não encontrado.", arquivo);
			HtmlPrinter.ImprimirTexto(File.ReadAllText(arquivo, Encoding.Default), impressora, tamanhoFonte, 0, 0, false);
		}
	}
}
