/*
 * Marks properties as configurable; BooMapper applies it to its script property.
 */
using System;
namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ConfigurableAttribute:Attribute
    {
    }
}
