/*
 * Declares seven empty classes; six of them are the row types that GaltetroContextProcedures
 * passes to SqlQueryAsync for the diagram procedures.
 */
namespace MileTra.Model.EfCore.Galtetro
{
    public class sp_alterdiagramResult
    {
    }

    public class sp_creatediagramResult
    {
    }

    public class sp_dropdiagramResult
    {
    }

    public class sp_helpdiagramdefinitionResult
    {
    }

    public class sp_helpdiagramsResult
    {
    }

    public class sp_renamediagramResult
    {
    }

    public class sp_upgraddiagramsResult
    {
    }
}
