/*
 * Instantiable entity class; all row, query and save logic comes from _MsgAge.
 */
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
	public class MsgAge : _MsgAge
	{
		public MsgAge()
		{
		}
	}
}
