using System;

namespace Dranotra.Baseline.Data;

public class ModelDefinition
{
    /// <summary>
    /// A parameter of the model's procedures: its name with "@" and its runtime type.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }
        public Type Type { get; set; }
    }
}
