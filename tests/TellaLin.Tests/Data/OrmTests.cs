/*
 * Tests the object mapper against a throwaway database file and an XML store, both given a random
 * name in the temp folder. The mapped classes are described by attributes: Table names the table,
 * PropertyName the column, and Ignore leaves a property unstored. A list property is kept in a
 * link table named after the parent table and the property. Each test builds a mapper with
 * CreateMapper, runs a schema script on the first one, and opens a second mapper on the same file
 * to see what was actually written. The tests cover insert versus update through IsNew, deletion,
 * list storage by load depth, the integrity check and XML round trips.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Linq;
using PrilaVia.Data.Xml;
using Xunit;

namespace TellaLin.Tests.Data
{
    /// <summary>
    /// Maps to T_ITEMS. The tests show that IsNew turns false after a save or a load.
    /// </summary>
    [Table("T_ITEMS")]
    public class OrmItem : ValueObject
    {
        /// <summary>
        /// IsNew starts true so the first FlatSave inserts. Tags starts as an empty list so
        /// collection initializers in the tests can add to it.
        /// </summary>
        public OrmItem()
        {
            IsNew = true;
            Tags = new List<OrmTag>();
        }

        public Guid Id { get; set; }

        public bool IsNew { get; set; }

        [PropertyName("TITLE")]
        public string Title { get; set; }

        [PropertyName("AMOUNT")]
        public int Amount { get; set; }

        public DateTime? Due { get; set; }

        /// <summary>
        /// Not stored, so a loaded item has it null.
        /// </summary>
        [Ignore]
        public string Scratch { get; set; }

        /// <summary>
        /// Kept in the T_ITEMS_TAGS link table, not in a column of T_ITEMS.
        /// </summary>
        [PropertyName("TAGS")]
        public List<OrmTag> Tags { get; set; }
    }

    [Table("T_TAGS")]
    public class OrmTag : ValueObject
    {
        public OrmTag()
        {
            IsNew = true;
        }

        public Guid Id { get; set; }

        public bool IsNew { get; set; }

        public string Name { get; set; }
    }

    public interface IXmlPart
    {
        string Name { get; set; }
    }

    public class XmlPart : IXmlPart
    {
        public string Name { get; set; }

        public int Size { get; set; }
    }

    [Table("Box")]
    public class XmlBox
    {
        public Guid Id { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Parts is typed by an interface; the XML round trip shows the concrete XmlPart comes back
        /// with its Size.
        /// </summary>
        public List<IXmlPart> Parts { get; set; }
    }

    public class OrmTests : IDisposable
    {
        /// <summary>
        /// The link table holds PARENT and PROPERTY Guids, one row for each item–tag pair. The
        /// script separates its statements with both GO lines and semicolons and includes a comment
        /// line.
        /// </summary>
        private const string Schema =
            "CREATE TABLE #SR#T_ITEMS (Id GUID PRIMARY KEY, TITLE VARCHAR(40), AMOUNT INTEGER, Due DATETIME)\nGO\n" +
            "-- link table of OrmItem.Tags\n" +
            "CREATE TABLE #SR#T_ITEMS_TAGS (PARENT GUID, PROPERTY GUID);\n" +
            "CREATE TABLE #SR#T_TAGS (Id GUID PRIMARY KEY, Name VARCHAR(40));";

        /// <summary>
        /// One file per test instance; the XML store uses the same name with .xml added.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public void Dispose()
        {
            // File.Delete does nothing for a missing file, so tests that never create one of the
            // two files still clean up without error.
            File.Delete(file);
            File.Delete(file + ".xml");
        }

        [Fact]
        public void SavedObjectLoadsAndQueriesBack()
        {
            var item = new OrmItem { Title = "first", Amount = 3, Due = new DateTime(2024, 5, 6, 7, 8, 9), Scratch = "x" };
            using (var mapper = CreateMapper(Schema))
            {
                mapper.FlatSave(item);
                mapper.FlatSave(new OrmItem { Title = "second", Amount = 1 });
            }

            // FlatSave gives the new item an Id and marks it as stored.
            Assert.NotEqual(Guid.Empty, item.Id);
            Assert.False(item.IsNew);
            // A null script opens the existing file without running the schema again.
            using (var mapper = CreateMapper(null))
            {
                var loaded = (OrmItem)mapper.FlatLoad(typeof(OrmItem), item.Id);
                Assert.Equal("first", loaded.Title);
                Assert.Equal(item.Due, loaded.Due);
                Assert.Null(loaded.Scratch);
                Assert.False(loaded.IsNew);
                // The where and select are run through the mapper's query; only the first item has
                // an Amount above 2.
                Assert.Equal(new[] { "first" }, mapper.Query<OrmItem>().Where(i => i.Amount > 2).Select(i => i.Title).ToArray());
            }
        }

        [Fact]
        public void IsNewDecidesBetweenInsertAndUpdate()
        {
            var item = new OrmItem { Title = "old" };
            using (var mapper = CreateMapper(Schema))
            {
                // The first FlatSave inserts. The second updates, because IsNew is now false,
                // which leaves one row. Setting IsNew back makes FlatSave insert the same Id
                // again, and the Id primary key refuses that with SqlCoreException.
                mapper.FlatSave(item);
                item.Title = "new";
                mapper.FlatSave(item);
                Assert.Equal(new[] { "new" }, mapper.Query<OrmItem>().Select(i => i.Title).ToArray());

                item.IsNew = true;
                Assert.Throws<SqlCoreException>(() => mapper.FlatSave(item));
            }
        }

        [Fact]
        public void DeleteRemovesRowsByMapperAndByGivenSql()
        {
            var one = new OrmItem { Title = "one", Tags = { new OrmTag { Name = "a" } } };
            var two = new OrmItem { Title = "two" };
            using (var mapper = CreateMapper(Schema))
            {
                // Saving at depth 2 also writes the tag and its link row.
                mapper.Save(one, 2);
                mapper.FlatSave(two);
                // Deleting the first item through the mapper also removes its link row, as the
                // last assertion shows. The next statement deletes the second item with raw SQL
                // and a parameter, bypassing the mapper.
                mapper.Delete(typeof(OrmItem), one.Id);
                ((INativePersister)mapper.Persister).ExecuteWithParameter("DELETE FROM #SR#T_ITEMS WHERE ID=@p01", two.Id);

                Assert.Null(mapper.FlatLoad(typeof(OrmItem), one.Id));
                Assert.Empty(mapper.Query<OrmItem>());
                Assert.Empty(mapper.Query<LinkBridge<OrmItem, OrmTag>>("T_ITEMS_TAGS"));
            }
        }

        [Fact]
        public void ListsAreStoredInTheLinkTableAndLoadedByDepth()
        {
            var red = new OrmTag { Name = "red" };
            var blue = new OrmTag { Name = "blue" };
            var item = new OrmItem { Title = "tagged", Tags = { red, blue } };
            using (var mapper = CreateMapper(Schema))
            {
                // The tags are saved first so they already exist when the item's depth-1 save
                // links them.
                mapper.FlatSave(red);
                mapper.FlatSave(blue);
                mapper.Save(item, 1);
                // Removing red and saving again must remove its link row.
                item.Tags.Remove(red);
                mapper.Save(item, 1);
            }

            using (var mapper = CreateMapper(null))
            {
                // FlatLoad reads no lists, so Tags stays empty even though a link row exists.
                Assert.Empty(((OrmItem)mapper.FlatLoad(typeof(OrmItem), item.Id)).Tags);
                // Depth 1 loads the linked tags, and only blue is left.
                Assert.Equal(new[] { "blue" }, ((OrmItem)mapper.Load(typeof(OrmItem), item.Id, 1)).Tags.Select(t => t.Name));
                Assert.Equal(new[] { "blue" }, mapper.Query<OrmItem>().Level(1).Single().Tags.Select(t => t.Name));

                // Joins items to the link table on its Parent side and reads each tag through
                // Client.
                var joined = from i in mapper.Query<OrmItem>()
                             join link in mapper.Query<LinkBridge<OrmItem, OrmTag>>("T_ITEMS_TAGS") on i equals link.Parent
                             select link.Client.Name;
                Assert.Equal(new[] { "blue" }, joined.ToArray());
            }
        }

        [Fact]
        public void IntegrityReportsMissingTableAndColumn()
        {
            // This table has no AMOUNT column, and the other two tables are never created.
            using (var mapper = CreateMapper("CREATE TABLE T_ITEMS (Id GUID, TITLE VARCHAR(40), Due DATETIME);"))
            {
                var infos = mapper.Persister.Integrity.CheckIntegrity(new[] { typeof(OrmItem), typeof(OrmTag) }, mapper).ToList();

                // There is one report per table, including the link table, in this order.
                Assert.Equal(new[] { "T_ITEMS", "T_ITEMS_TAGS", "T_TAGS" }, infos.Select(i => i.TableName));
                Assert.Equal(new[] { "AMOUNT" }, infos[0].MissingColumns);
                Assert.True(infos[0].TableExists);
                Assert.False(infos[1].TableExists);
                // T_TAGS is missing, so its report is not valid.
                Assert.False(infos[2].IsValid);
            }
        }

        [Fact]
        public void XmlPersisterRoundTripsObjectTrees()
        {
            var box = new XmlBox { Id = Guid.NewGuid(), Label = "first", Parts = new List<IXmlPart> { new XmlPart { Name = "bolt", Size = 4 } } };
            using (var mapper = new ObjectMapper(new XmlPersister("Store", file + ".xml")))
            {
                mapper.Save(box);
                box.Label = "second";
                mapper.Save(box);
            }

            using (var mapper = new ObjectMapper(new XmlPersister("Store", file + ".xml")))
            {
                // Saving twice left one box, updated by its Id, not two boxes.
                var loaded = mapper.Select(typeof(XmlBox), null).Cast<XmlBox>().Single();
                Assert.Equal("second", loaded.Label);
                var part = Assert.IsType<XmlPart>(loaded.Parts.Single());
                Assert.Equal(4, part.Size);
            }
        }

        /// <summary>
        /// Every mapper in a test opens the same file. A script runs only when one is given,
        /// through the persister's native interface.
        /// </summary>
        private ObjectMapper CreateMapper(string script)
        {
            var mapper = OBM.CreateMapper(new DatabaseConnection(DatabaseKind.AccessFile, file));
            if (script != null)
            {
                ((INativePersister)mapper.Persister).ExecuteScript(script, null);
            }

            return mapper;
        }
    }
}
