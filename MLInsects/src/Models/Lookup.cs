/*
 * A name and value pair; as a record, it compares by both properties.
 */
namespace MLInsects.Models;

public record Lookup
{
    public Lookup(string name, string value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; set; }

    public string Value { get; set; }
}
