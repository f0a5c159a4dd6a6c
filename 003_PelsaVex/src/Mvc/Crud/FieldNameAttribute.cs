/*
 * Property attribute carrying a name and an alias. The one-argument constructor chains to the
 * two-argument one with an empty alias, so Alias is never null unless it is set later.
 */
using System;

namespace PelsaVex.Mvc.Crud
{
  [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
  public class FieldNameAttribute : Attribute
  {
    public FieldNameAttribute(string name)
      : this(name, string.Empty)
    {

    }

    public FieldNameAttribute(string name, string alias)
    {
      Name = name;
      Alias = alias;
    }

    public string Name { get; set; }

    public string Alias { get; set; }
  }
}
