/* Stand-in for SQLite's native interop library (SQLite.Interop), over Debian's libsqlite3. */
#include <string.h>
#include <sqlite3.h>

static void last_rows_affected(sqlite3_context *c, int n, sqlite3_value **v)
{
  sqlite3_result_int(c, sqlite3_changes(sqlite3_context_db_handle(c)));
}

int sqlite3_open_interop(const char *file, const char *vfs, int flags, int ext, sqlite3 **db)
{
  int rc = sqlite3_open_v2(file, db, flags, vfs);
  return rc ? rc : sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int n, sqlite3_stmt **s, const char **rest, int *nRest)
{
  int rc = sqlite3_prepare_v2(db, sql, n, s, rest);
  *nRest = strlen(*rest);
  return rc;
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }
int sqlite3_finalize_interop(sqlite3_stmt *s) { return sqlite3_finalize(s); }
int sqlite3_reset_interop(sqlite3_stmt *s) { return sqlite3_reset(s); }

#define TEXT(name, value, ...) const char *sqlite3_##name##_interop(__VA_ARGS__, int *len) \
  { const char *p = (const char *)value; *len = p ? strlen(p) : 0; return p; }
TEXT(errmsg, sqlite3_errmsg(db), sqlite3 *db)
TEXT(column_name, sqlite3_column_name(s, i), sqlite3_stmt *s, int i)
TEXT(column_decltype, sqlite3_column_decltype(s, i), sqlite3_stmt *s, int i)
TEXT(column_text, sqlite3_column_text(s, i), sqlite3_stmt *s, int i)
TEXT(bind_parameter_name, sqlite3_bind_parameter_name(s, i), sqlite3_stmt *s, int i)
