/*
 * Writes a line and then indents what follows, or outdents and then writes, so block openers and
 * closers pair up.
 */
namespace System.CodeDom.Compiler
{
    public static class IndentedTextWriter_Extensions
    {
        public static void WLAndPush(this IndentedTextWriter tw, string s)
        {
            tw.WriteLine(s);
            tw.Indent++;
        }
        public static void PopAndWrL(this IndentedTextWriter tw, string s)
        {
            tw.Indent--;
            tw.WriteLine(s);
        }
    }
}
