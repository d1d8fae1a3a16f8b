/*
 * Holds the shared database connection string, which starts empty until it is assigned.
 */
namespace RiclassificazioneBilancio.Moduli
{
    public static class ConnessioneBase
    {
        public static string nomeConnessioneDB = string.Empty;
    }
}
