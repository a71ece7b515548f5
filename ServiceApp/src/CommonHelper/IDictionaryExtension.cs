/*
 * Dictionary helpers: a lookup that returns the default value instead of throwing for a missing
 * key, and an add that overwrites an existing key.
 */
using System.Collections.Generic;

namespace CommonHelper
{
  public static class IDictionaryExtension
  {
    public static TValue TryGetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
    {
      // A missing key gives null for reference types and 0 for an int value.
      var value = default(TValue);

      if (dictionary.ContainsKey(key))
        value = dictionary[key];

      return value;
    }

    public static void AddOrReplace<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
    {
      if (dictionary.ContainsKey(key))
      {
        dictionary[key] = value;
      }
      else
      {
        dictionary.Add(key, value);
      }
    }
  }
}
