/*
 * Stand-in for the program's string hider. Module1.SERT hides the code's own strings from a reader;
 * by the owner's rule this project decodes none of them, so SERT returns its text unchanged.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
