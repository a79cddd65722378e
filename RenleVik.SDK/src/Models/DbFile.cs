/*
 * Stores a byte array under a string key; the two-argument constructor sets both, the
 * parameterless one leaves them null.
 */
namespace RenleVik.SDK.Models
{
    public class DbFile : BaseEntity
    {
        public string Key { get; set; }
        public byte[] Value { get; set; }

        public DbFile(string key, byte[] value)
        {
            Key = key;
            Value = value;
        }

        //Данные из бд
        public DbFile()
        {

        }
    }
}
