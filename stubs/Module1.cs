/*
 * Stand-in for the code's string hiding: SERT hands its string back unchanged and decodes nothing.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
