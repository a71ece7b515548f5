/*
 * Splits an array into consecutive chunks of at most the given size, with any remainder in the
 * last chunk.
 */
using System.Collections.Generic;
using System.Linq;

namespace CommonHelper
{
  public static class ArrayExtension
  {
    public static List<T[]> Split<T>(this T[] array, int size)
    {
      var chunks = new List<T[]>();

      // The float division counts a partial last chunk: 10 items with size 4 give 10/4 = 2.5, so i
      // runs 0, 1, 2 and yields chunks of 4, 4 and 2.
      for (int i = 0; i < (float)array.Length / size; i++)
        chunks.Add(array.Skip(i * size).Take(size).ToArray());

      return chunks;
    }
  }
}
