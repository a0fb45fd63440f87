namespace PelsaZa.SGE.Entidade
{
	/// <summary>Atividade preponderante da empresa (Empresa.TipoAtividadePreponderante, códigos do SPED).</summary>
	public enum TipoAtividadeEmpresa : byte
	{
		Industria = 0
	}
}
