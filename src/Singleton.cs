/// <summary>
/// Holds one shared instance per type argument, built by T's parameterless constructor.
/// </summary>
public static class Singleton<T> where T : new() {
  public static readonly T Instance = new T();
}
