/*
 * Keeps one shared instance per type argument, built once through its parameterless constructor.
 */
namespace Singleton
{
    public static class NormalSingleton<T> where T : new()
    {
        public static T Instance { get; } = new T();
    }
}
