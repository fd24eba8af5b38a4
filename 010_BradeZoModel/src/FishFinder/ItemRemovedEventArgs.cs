/*
 * Carries the key and the item dropped from a CircularDictionary, as fields set once in the
 * constructor.
 */
using System;

namespace BradeZo.Model.FishFinder
{
    public class ItemRemovedEventArgs<K, T> : EventArgs {
        public readonly T ItemRemoved;
        public readonly K Key;

        public ItemRemovedEventArgs(K key, T itemRemoved) {
            ItemRemoved = itemRemoved; Key = key;
        }
    }
}
