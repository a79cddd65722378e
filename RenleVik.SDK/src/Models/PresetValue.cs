/*
 * String key-value entity built on BaseEntity; the two-argument constructor sets Key and Value,
 * while the parameterless one leaves both null.
 */
using RenleVik.SDK.Models;

namespace RenleVik.SDK.Models
{
    public class PresetValue : BaseEntity
    {
        public PresetValue(string key, string value)
        {
            Key = key;
            Value = value;
        }

        //Данные из бд
        public PresetValue()
        {

        }

        public string Key { get; set; }
        public string Value { get; set; }
    }
}
