// Stand-in for Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter, which is not served:
// it hands the conversion on to ICU4N's "Hans-Hant" / "Hant-Hans" transliterators.
using ICU4N.Text;

namespace Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter
{
    public enum ChineseConversionDirection
    {
        SimplifiedToTraditional,
        TraditionalToSimplified
    }

    public static class ChineseConverter
    {
        public static string Convert(string text, ChineseConversionDirection direction)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return Transliterator.GetInstance(direction == ChineseConversionDirection.SimplifiedToTraditional ? "Hans-Hant" : "Hant-Hans").Transliterate(text);
        }
    }
}
