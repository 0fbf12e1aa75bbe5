// Stand-in for AspectSharp's aspect language reader, covering what Aspect.conf uses:
//   import Some.Namespace in Some.Assembly
//   interceptors [ "key" : TypeName, "key2" : TypeName2 ]
//   aspect Name for TypeName
//     pointcut method(*)
//       advice("key")
//     end
//   end
// Type names are looked up in the imported namespaces of the named assemblies, loaded by name.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace AspectSharp.Builder
{
    internal class AspectLanguageParser
    {
        private class Token
        {
            public string Text;
            public bool IsString;
            public int Line;
        }

        private readonly List<Token> _tokens = new List<Token>();
        private int _position;
        private readonly List<KeyValuePair<string, Assembly>> _imports = new List<KeyValuePair<string, Assembly>>();
        private readonly Dictionary<string, Type> _interceptors = new Dictionary<string, Type>();

        public AspectLanguageParser(string text)
        {
            Tokenize(text);
        }

        public AspectEngine Parse()
        {
            Dictionary<Type, List<Type>> aspects = new Dictionary<Type, List<Type>>();
            while (Accept("import"))
            {
                string ns = Word();
                Expect("in");
                _imports.Add(new KeyValuePair<string, Assembly>(ns, Assembly.Load(Word())));
            }
            if (Accept("interceptors"))
            {
                Expect("[");
                do
                {
                    string key = QuotedKey();
                    Expect(":");
                    _interceptors[key] = Resolve(Word());
                }
                while (Accept(","));
                Expect("]");
            }
            while (_position < _tokens.Count)
            {
                Expect("aspect");
                Word();
                Expect("for");
                Type target = Resolve(Word());
                List<Type> advices = new List<Type>();
                // Only method(*) is read: every advice of the aspect applies to every member.
                while (Accept("pointcut"))
                {
                    Expect("method");
                    Expect("(");
                    Expect("*");
                    Expect(")");
                    while (Accept("advice"))
                    {
                        Expect("(");
                        Token key = Peek();
                        string name = QuotedKey();
                        if (!_interceptors.ContainsKey(name))
                            throw Error(key, "no interceptor \"" + name + "\" declared");
                        advices.Add(_interceptors[name]);
                        Expect(")");
                    }
                    Expect("end");
                }
                Expect("end");
                aspects[target] = advices;
            }
            return new AspectEngine(aspects);
        }

        private Type Resolve(string name)
        {
            foreach (KeyValuePair<string, Assembly> import in _imports)
            {
                Type type = import.Value.GetType(import.Key + "." + name);
                if (type != null)
                    return type;
            }
            throw Error(_tokens[_position - 1], "type " + name + " not found in the imported namespaces");
        }

        private void Tokenize(string text)
        {
            int line = 1;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\n')
                {
                    line++;
                    i++;
                }
                else if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '"')
                {
                    int end = text.IndexOf('"', i + 1);
                    if (end < 0)
                        throw new FormatException("Aspect configuration line " + line + ": unterminated string");
                    _tokens.Add(new Token { Text = text.Substring(i + 1, end - i - 1), IsString = true, Line = line });
                    i = end + 1;
                }
                else if (char.IsLetterOrDigit(c) || c == '_')
                {
                    StringBuilder word = new StringBuilder();
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
                        word.Append(text[i++]);
                    _tokens.Add(new Token { Text = word.ToString(), Line = line });
                }
                else if ("[]:(),*".IndexOf(c) >= 0)
                {
                    _tokens.Add(new Token { Text = c.ToString(), Line = line });
                    i++;
                }
                else
                {
                    throw new FormatException("Aspect configuration line " + line + ": unexpected '" + c + "'");
                }
            }
        }

        private Token Peek()
        {
            return _position < _tokens.Count ? _tokens[_position] : null;
        }

        private bool Accept(string text)
        {
            Token token = Peek();
            if (token == null || token.IsString || token.Text != text)
                return false;
            _position++;
            return true;
        }

        private void Expect(string text)
        {
            if (!Accept(text))
                throw Error(Peek(), "'" + text + "' expected");
        }

        private string Word()
        {
            Token token = Peek();
            if (token == null || token.IsString || !(char.IsLetter(token.Text[0]) || token.Text[0] == '_'))
                throw Error(token, "name expected");
            _position++;
            return token.Text;
        }

        private string QuotedKey()
        {
            Token token = Peek();
            if (token == null || !token.IsString)
                throw Error(token, "quoted key expected");
            _position++;
            return token.Text;
        }

        private static FormatException Error(Token token, string message)
        {
            return token == null
                ? new FormatException("Aspect configuration at end: " + message)
                : new FormatException("Aspect configuration line " + token.Line + ": " + message + " (at '" + token.Text + "')");
        }
    }
}
