/*
 * Marker attribute with no data, allowed once per property and not inherited.
 */
using System;

namespace PelsaVex.Mvc.Crud
{
  [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
  public class FieldNotEditableAttribute : Attribute
  {
    public FieldNotEditableAttribute()
    {
    }
  }
}
