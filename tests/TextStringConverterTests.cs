using System;
using pfRandomTextGeneratorSupportLibrary;
using Xunit;

namespace ProjectTests
{
  public class TextStringConverterTests
  {
    /// <summary>
    /// The conversion ends in the licence refusal, and a second failure carries no text of the first.
    /// </summary>
    [Fact]
    public void ToPDFMemoryStream_PassesOnTheLicenceRefusal()
    {
      TextStringConverter converter = new TextStringConverter();

      Exception first = Assert.Throws<Exception>(() => converter.ToPDFMemoryStream("Some text."));
      Exception second = Assert.Throws<Exception>(() => converter.ToPDFMemoryStream("More text."));

      Assert.Equal("The license key 'YOUR-LICENSE-KEY' is not valid.", first.Message);
      Assert.Equal(first.Message, second.Message);
    }
  }
}
