/*
 * Keeps one shared set of opened levels, starting with Tar; Available tests membership.
 */
using System.Collections.Generic;

public static class GameDataManager {
  public static HashSet<Level> openedLevels = new HashSet<Level> { Level.Tar };

  public static bool Available (Level level) {
    return openedLevels.Contains(level);
  }
}
