/// <summary>
/// Lists the levels; LevelManager loads each one as a scene by its name.
/// </summary>
public enum Level {
  Tar
}
