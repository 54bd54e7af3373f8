/*
 * Concrete Replies entity that inherits every mapping and query member from _Replies.
 */
using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
	public class Replies : _Replies
	{
		public Replies()
		{
		}
	}
}
