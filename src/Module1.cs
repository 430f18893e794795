/*
 * Stand-in for the code's hidden-string call: it decodes nothing and hands back the text given.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
