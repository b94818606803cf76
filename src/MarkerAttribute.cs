/*
 * Declares an attribute whose constructor accepts a string but stores nothing.
 */
using System;

internal class MarkerAttribute : Attribute
{
    public MarkerAttribute(string value)
    {
    }
}
