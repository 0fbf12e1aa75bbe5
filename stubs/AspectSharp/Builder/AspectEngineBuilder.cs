// Stand-in for AspectSharp's engine builders: AspectLanguageEngineBuilder reads an aspect
// configuration written in the aspect language and builds the AspectEngine it describes.
using System.IO;

namespace AspectSharp.Builder
{
    public abstract class AspectEngineBuilder
    {
        public abstract AspectEngine Build();
    }

    public class AspectLanguageEngineBuilder : AspectEngineBuilder
    {
        private readonly TextReader _reader;

        public AspectLanguageEngineBuilder(TextReader reader)
        {
            _reader = reader;
        }

        public override AspectEngine Build()
        {
            return new AspectLanguageParser(_reader.ReadToEnd()).Parse();
        }
    }
}
