/*
 * Declares a two-member enum whose members have the explicit values 0 and 1.
 */
namespace PelreTix {
  public enum GameWorld { Retro74 = 0, Modern1530 = 1 }
}
