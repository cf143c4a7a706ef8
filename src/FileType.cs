/*
 * Names two file kinds: an Access MDB database and a general configuration.
 */
namespace sabt
{
    public enum FileType
    {
        Access_MDB,
        GeneralConfig
    }
}
