using System.Windows.Forms;
using System.Data.SQLite;

namespace AutoMate
{
/// <summary>
/// Summary description for Options.
/// </summary>
public class Options : _Options
{
	/// <summary>
	/// Adds nothing to the base class; all option behaviour comes from _Options.
	/// </summary>
	public Options()
	{

	}
}
}
