/*
 * Supplies an open SQLite.Net connection for the shared database code to use.
 */
using SQLite.Net;

namespace ValreVik.Dependency
{
	public interface ISQLite
	{
		SQLiteConnection GetConnection();
	}
}
