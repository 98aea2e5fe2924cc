using Xunit;

namespace Zalrelio.RALVEREL.Tests
{
	public class BytesTests
	{
		[Fact]
		public void Placeholder() { }
	}
}
