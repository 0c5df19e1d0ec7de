/*
 * Serializable record of an item name, fixed once at construction.
 */
using System;

[Serializable]
public class CollectionItemModel
{
    public readonly string name;

    public CollectionItemModel(string name)
    {
        this.name = name;
    }
}
