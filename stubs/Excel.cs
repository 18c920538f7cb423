// Stand-ins for Excel and its embedded Analysis Services engine, which prints each command.
namespace Microsoft.Office.Interop.Excel
{
    public class Workbook : Model
    {
        public Model Model => this;

        public void Initialize()
        {
        }
    }
}

namespace Microsoft.AnalysisServices
{
    public class Server
    {
        public void Connect(string connectionString)
        {
        }

        public void Execute(string command)
        {
            System.Console.WriteLine(command);
        }
    }
}
