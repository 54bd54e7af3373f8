/*
 * Appends a new row holding the current row's values to the entity's table.
 */
namespace AutoMate
{
	public class Rules : _Rules
	{
		public void CloneCurrentRow()
		{
			this.DataTable.Rows.Add(this.DataRow.ItemArray);
		}
	}
}
