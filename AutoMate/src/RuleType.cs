/*
 * Declares RuleType as a subclass of _RuleType that adds only an empty public parameterless
 * constructor.
 */
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;
namespace AutoMate
{
    public class RuleType : AutoMate._RuleType
{
	public RuleType()
	{
	}
}

}
