// Stand-in for the Informix ADO.NET driver's parameter types; the stand-in database ignores them.
namespace IBM.Data.Informix
{
    public enum IfxType
    {
        VarChar
    }
}
