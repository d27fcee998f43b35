// Stand-in for the maker's Sunny.DB library, which cannot be had here: holds the context that the program sets.
namespace Sunny.DB
{
    public static class SqlRepository
    {
        public static SqlContext Context { get; set; }
    }
}
