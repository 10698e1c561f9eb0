/*
 * Checks Globals helpers: the String_Encrypt and String_Decrypt round trip with a key,
 * DataRow_FillObject filling an object's properties from a row by column name, and Object_Compare
 * and Object_SetValue on a type with no key property.
 */
using System.Data;
using Xunit;

namespace HRM.Tests
{
    /// <summary>The shared helpers of Globals (System) that the data access and the configuration rest on.</summary>
    public class GlobalsTests
    {
        /// <summary>
        /// Two string properties and no PK property.
        /// </summary>
        public class Person
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void String_Decrypt_GivesNoTextForAKeyOrValueItCannotRead()
        {
            string secret = Globals.String_Encrypt("sa;hrm", "admin127.0.0.1");
            Assert.Equal("sa;hrm", Globals.String_Decrypt(secret, "admin127.0.0.1"));
            // Decrypting with another key, or decrypting empty text, must give null rather than
            // throw.
            Assert.Null(Globals.String_Decrypt(secret, "khac127.0.0.1"));
            Assert.Null(Globals.String_Decrypt("", "admin127.0.0.1"));
        }

        [Fact]
        public void DataRow_FillObject_ReadsEachTableByItsOwnColumns()
        {
            DataTable first = new DataTable();
            first.Columns.Add("Code");
            first.Columns.Add("Name");
            first.Rows.Add("NV01", "An");
            DataTable second = new DataTable();
            second.Columns.Add("Name");
            second.Columns.Add("Code");
            // The columns are in the reverse order from the first table.
            second.Rows.Add("Bình", "NV02");

            Assert.Equal("NV01 An", Fill(first.Rows[0]));
            // Each row maps by its own table's column names, so Name at column 0 in the second
            // table still fills Name.
            Assert.Equal("NV02 Bình", Fill(second.Rows[0]));
        }

        static string Fill(DataRow row)
        {
            Person person = Globals.DataRow_FillObject<Person>(row);
            return person.Code + " " + person.Name;
        }

        [Fact]
        public void Object_CompareAndSetValue_WorkOnObjectsWithoutAKey()
        {
            // a type with no PK property is compared on all its properties
            Assert.False(Globals.Object_Compare(new Person { Code = "NV01" }, new Person { Code = "NV02" }));
            Assert.True(Globals.Object_Compare(new Person { Code = "NV01" }, new Person { Code = "NV01" }));
            // an empty destination takes the source's text
            object dest = null;
            // A null destination taking the int 5 must end up holding the string "5".
            Globals.Object_SetValue(5, ref dest);
            Assert.Equal("5", dest);
        }
    }
}
