/*
 * Wraps one static sqlite-net async connection to a database file in the app's local data folder,
 * opened read-write with create and full mutex and storing DateTime as ticks. The typed helpers
 * pass straight through to that connection by model type, so their tables must first exist through
 * CreateTablesAsync or CreateFontTable. BackupDatabase and RestoreDatabaseFromBackup copy the
 * database file to and from a fixed backup file in the same folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Threading.Tasks;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using SQLite;

namespace PdfCreator.Services
{
    public static class SqliteService
    {
        const string IS_TABLES_CREATED = "is_table_created";
        private static readonly string _database = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "pdfCreatorDatabase.db3");
        private static readonly SQLiteAsyncConnection _conn = new SQLiteAsyncConnection(_database, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, storeDateTimeAsTicks: true);
        public static bool DatabaseCreated = false;

        /// <summary>
        /// Creating a table that already exists keeps its rows and adds any newly mapped columns,
        /// so this is safe to repeat.
        /// </summary>
        public static async Task CreateTablesAsync()
        {
            await _conn.CreateTableAsync<FontSavedModel>();
            await _conn.CreateTablesAsync<
            BorderModel,
            ImageModel,
            LabelModel,
            PageModel,
            DocumentModel>();
            await _conn.CreateTablesAsync<
          TableModel,
          CellModel,
          SignModel,
          SignatureModel,
          IconModel>();
            await _conn.CreateTablesAsync<
              Models.UI.LineModel,
              Models.UI.PointModel,
              QrModel,
              DrawModel>();
        }

        public static async Task InsertAsync<T>(T item)
        {
            await _conn.InsertAsync(item);
        }

        public static async Task InsertAllAsync<T>(List<T> list)
        {
            // Passing true runs the whole list in one transaction, so a failure inserts none of
            // it.
            await _conn.InsertAllAsync(list, true);
        }

        /// <summary>
        /// A List argument binds to this overload rather than to the single-item one, since
        /// List&lt;T&gt; is the more specific parameter; rows go in one at a time with no
        /// transaction, so a failure keeps the rows already inserted.
        /// </summary>
        public static async Task InsertAsync<T>(List<T> list)
        {
            foreach (var item in list)
            {
                await _conn.InsertAsync(item);
            }
        }

        public static async Task UpdateAsync<T>(T item)
        {
            await _conn.UpdateAsync(item);
        }

        /// <summary>
        /// For a reference type this returns null when the table is empty.
        /// </summary>
        public static async Task<T> GetFirstOrDefaultAsync<T>() where T : new()
        {
            return await _conn.Table<T>().FirstOrDefaultAsync();
        }

        public static async Task<T> GetFirstOrDefaultAsync<T>(Expression<Func<T, bool>> predicate) where T : new()
        {
            return await _conn.Table<T>().FirstOrDefaultAsync(predicate);
        }

        public static async Task<List<T>> GetListAsync<T>() where T : new()
        {
            return await _conn.Table<T>().ToListAsync();
        }

        public static async Task<List<T>> GetListAsync<T>(Expression<Func<T, bool>> predicate) where T : new()
        {
            return await _conn.Table<T>().Where(predicate).ToListAsync();
        }

        /// <summary>
        /// Deletes the row of table T whose primary key equals id.
        /// </summary>
        public static async Task DeleteAsync<T>(int id)
        {
            await _conn.DeleteAsync<T>(id);
        }

        public static async Task DeleteAsync<T>(T item)
        {
            await _conn.DeleteAsync(item);
        }

        public static async Task DeleteAsync<T>(List<T> items)
        {
            foreach (var item in items)
            {
                await _conn.DeleteAsync(item);
            }
        }

        public static async Task DeleteAllAsync<T>()
        {
            await _conn.DeleteAllAsync<T>();
        }


        /// <summary>
        /// Copies the live file to database_backup.db3 beside it, replacing any older copy; any IO
        /// error returns false instead of throwing.
        /// </summary>
        public static bool BackupDatabase()
        {
            try
            {
                var backupPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "database_backup.db3");
                if (File.Exists(backupPath))
                {
                    File.Delete(backupPath);
                }

                File.Copy(_database, backupPath, true);
                return true;
            }
            catch 
            {
                return false;
            }
        }

        public static void RestoreDatabaseFromBackup()
        {
            try
            {
                var backupPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "database_backup.db3");

                // Restores only when both files exist, closing the connection synchronously first
                // so the file can be deleted and replaced; errors are swallowed and give the
                // caller no signal.
                if (File.Exists(_database) && File.Exists(backupPath))
                {
                    _conn.CloseAsync().GetAwaiter().GetResult();
                    File.Delete(_database);
                    File.Copy(backupPath, _database, true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Creates only the font table, the same step that begins CreateTablesAsync.
        /// </summary>
        public static async Task CreateFontTable()
        {
            await _conn.CreateTableAsync<FontSavedModel>();
        }
    }
}
