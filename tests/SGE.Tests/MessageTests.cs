using Brabevex.Server.Context;
using Xunit;

namespace SGE.Tests
{
	/// <summary>The framework's messages come from the table brabevex_message that db/seed.sql fills.</summary>
	public class MessageTests
	{
		[Fact]
		public void MessageTextComesFromTheTable()
		{
			BrabevexApplicationContext app = new BrabevexApplicationContext();

			Assert.Equal("Usuário ou senha inválidos", app.Message("BrabevexSv", 1));
			Assert.Null(app.Message("BrabevexSv", 999999));
		}
	}
}
