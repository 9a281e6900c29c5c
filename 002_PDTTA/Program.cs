// The start: plays Unity's part for the game (written with the start issue).
static class Program
{
    static void Main(string[] args)
    {
    }
}
