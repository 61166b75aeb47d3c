/*
 * Loads the three Entity Framework model parts embedded in the DrameDex assembly and checks them
 * against the code and against each other. It finds them through the Entities connection string in
 * the built program's config. The first test compares the conceptual entity types, their scalar
 * and navigation properties and their entity sets with the classes in DrameDex.Model and the DbSet
 * properties of Entities, in both directions. The second test checks that each entity set and each
 * many-to-many association set maps to an existing store set and columns. It then rewrites the
 * store types to SQL Server ones, so EF can load the store and mapping parts and generate views.
 * Part rereads the config on every call.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using DrameDex.Model;
using Xunit;

namespace DrameDex.Tests
{
    /// <summary>
    /// Checks the database-first model embedded in DrameDex (the csdl/ssdl/msl resources named by
    /// the "Entities" connection string) against the entity classes and against itself.
    /// </summary>
    public class EntitiesModelTests
    {
        /// <summary>
        /// The assembly whose config file, embedded resources and model classes are all examined.
        /// </summary>
        private static readonly Assembly DrameDexAssembly = typeof(Entities).Assembly;

        /// <summary>
        /// Returns the text of one embedded model part, picked by extension such as "csdl"; it
        /// fails if the config has no Entities entry, or if no metadata entry or more than one ends
        /// with that extension.
        /// </summary>
        private static string Part(string extension)
        {
            // The resource names come from the Entities connection string of the built program's
            // config, as EF reads them at run time: res://<assembly>/<resource name>.
            string config = DrameDexAssembly.Location + ".config";
            // Single throws unless exactly one add element carries the name Entities.
            XElement entities = XDocument.Load(config).Descendants("connectionStrings").Elements("add")
                .Single(e => (string)e.Attribute("name") == nameof(Entities));
            // Metadata lists the parts separated by '|'; matching on the dot plus extension picks
            // the one resource for this part.
            string path = new EntityConnectionStringBuilder((string)entities.Attribute("connectionString")).Metadata
                .Split('|').Single(m => m.EndsWith("." + extension));
            Assert.StartsWith("res://", path);
            string name = path.Substring(path.IndexOf('/', "res://".Length) + 1);
            // GetManifestResourceStream returns null for an unknown name, so the assert turns that
            // into a readable failure instead of a NullReferenceException.
            using (Stream stream = DrameDexAssembly.GetManifestResourceStream(name))
            {
                Assert.True(stream != null, name + " is not embedded in " + DrameDexAssembly.GetName().Name);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>
        /// EF's item collections read XmlReaders, so each part is wrapped in a new reader over its
        /// string.
        /// </summary>
        private static XmlReader Reader(string xml) => XmlReader.Create(new StringReader(xml));

        /// <summary>
        /// Building the EdmItemCollection parses the CSDL and validates it against the EDM schema.
        /// </summary>
        private static EdmItemCollection ConceptualModel() => new EdmItemCollection(new[] { Reader(Part("csdl")) });

        [Fact]
        public void ConceptualModelMatchesEntityClassesAndContext()
        {
            EdmItemCollection model = ConceptualModel();

            // Each conceptual entity type needs a class of the same name in the DrameDex.Model
            // namespace.
            foreach (EntityType entity in model.GetItems<EntityType>())
            {
                Type clr = DrameDexAssembly.GetType("DrameDex.Model." + entity.Name);
                Assert.True(clr != null, "No class DrameDex.Model." + entity.Name);

                foreach (EdmProperty property in entity.Properties)
                {
                    PropertyInfo info = clr.GetProperty(property.Name);
                    Assert.True(info != null, entity.Name + " has no property " + property.Name);
                    // The cast requires every scalar property to have a primitive EDM type.
                    Type primitive = ((PrimitiveType)property.TypeUsage.EdmType).ClrEquivalentType;
                    // Value types become Nullable when the model allows null, so a nullable Int32
                    // expects int?; a nullable String still expects string.
                    Type expected = primitive.IsValueType && property.Nullable
                        ? typeof(Nullable<>).MakeGenericType(primitive) : primitive;
                    // Exact type equality, so int against long, or int against int?, fails.
                    Assert.True(expected == info.PropertyType,
                        $"{entity.Name}.{property.Name}: model {expected}, class {info.PropertyType}");
                }

                foreach (NavigationProperty navigation in entity.NavigationProperties)
                {
                    string where = entity.Name + "." + navigation.Name;
                    PropertyInfo info = clr.GetProperty(navigation.Name);
                    Assert.True(info != null, "Missing navigation property " + where);
                    // EF can lazy-load a navigation property only by overriding it in a proxy,
                    // which needs a virtual getter.
                    Assert.True(info.GetGetMethod().IsVirtual, where + " is not virtual (no lazy loading)");
                    Type target = DrameDexAssembly.GetType("DrameDex.Model." + navigation.ToEndMember.GetEntityType().Name);
                    // A Many end needs a property type that implements ICollection of the target
                    // class; a One or ZeroOrOne end needs exactly the target class.
                    bool ok = navigation.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many
                        ? typeof(ICollection<>).MakeGenericType(target).IsAssignableFrom(info.PropertyType)
                        : info.PropertyType == target;
                    Assert.True(ok, $"{where} is {info.PropertyType}, model expects {navigation.ToEndMember.RelationshipMultiplicity} {target.Name}");
                }
            }

            // There must be exactly one container, and its name must match the context class.
            EntityContainer container = model.GetItems<EntityContainer>().Single();
            Assert.Equal(nameof(Entities), container.Name);
            // Maps each DbSet property name to its element type; the other properties of Entities
            // are ignored.
            Dictionary<string, Type> dbSets = typeof(Entities).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .ToDictionary(p => p.Name, p => p.PropertyType.GetGenericArguments()[0]);
            Dictionary<string, string> entitySets = container.BaseEntitySets.OfType<EntitySet>()
                .ToDictionary(s => s.Name, s => s.ElementType.Name);
            // Sorted so that only the set names count and not their order; a set that exists on
            // only one side fails here.
            Assert.Equal(dbSets.Keys.OrderBy(n => n), entitySets.Keys.OrderBy(n => n));

            foreach (KeyValuePair<string, Type> dbSet in dbSets)
            {
                // The entity set with the DbSet's name must hold the entity type of the same class
                // name.
                Assert.Equal(dbSet.Value.Name, entitySets[dbSet.Key]);
                // Every virtual navigation property of an entity class must be in the model, or it
                // would silently stay empty.
                EntityType entity = model.GetItem<EntityType>("DrameDex.Model." + dbSet.Value.Name);
                // IsFinal drops getters that are virtual only because they implement an interface,
                // which the compiler marks virtual and final.
                foreach (PropertyInfo info in dbSet.Value.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetGetMethod() != null && p.GetGetMethod().IsVirtual && !p.GetGetMethod().IsFinal))
                {
                    // Looks the property up by name among the model's navigation properties of
                    // that entity type.
                    Assert.True(entity.NavigationProperties.Contains(info.Name),
                        $"{dbSet.Value.Name}.{info.Name} is virtual but not a navigation property of the model");
                }
            }
        }

        /// <summary>
        /// Checks the store and mapping parts against the conceptual model, then lets EF validate
        /// the mapping itself.
        /// </summary>
        [Fact]
        public void StoreModelAndMappingCoverTheConceptualModel()
        {
            EdmItemCollection model = ConceptualModel();
            XDocument ssdl = XDocument.Parse(Part("ssdl"));
            XDocument msl = XDocument.Parse(Part("msl"));
            // The namespaces come from the root elements, so the lookups follow whatever schema
            // version the files declare.
            XNamespace s = ssdl.Root.Name.Namespace, m = msl.Root.Name.Namespace;
            // The store model must declare the managed Oracle provider.
            Assert.Equal("Oracle.ManagedDataAccess.Client", (string)ssdl.Root.Attribute("Provider"));

            // StoreItemCollection cannot be built from the SSDL as it is: it needs the Oracle EF
            // provider's manifest, which is not available here. So the XML is checked directly:
            // store set name -> its column names.
            Dictionary<string, HashSet<string>> tableColumns = ssdl.Descendants(s + "EntitySet").ToDictionary(
                set => (string)set.Attribute("Name"),
                set => new HashSet<string>(ssdl.Root.Elements(s + "EntityType")
                    .Single(t => "Self." + (string)t.Attribute("Name") == (string)set.Attribute("EntityType"))
                    .Elements(s + "Property").Select(p => (string)p.Attribute("Name"))));

            // Every entity set must map to one fragment whose properties name columns of an
            // existing store set.
            EntityContainer container = model.GetItems<EntityContainer>().Single();
            foreach (EntitySet set in container.BaseEntitySets.OfType<EntitySet>())
            {
                XElement fragment = msl.Descendants(m + "EntitySetMapping")
                    .SingleOrDefault(e => (string)e.Attribute("Name") == set.Name)?.Descendants(m + "MappingFragment").Single();
                Assert.True(fragment != null, "No EntitySetMapping for " + set.Name);
                string table = (string)fragment.Attribute("StoreEntitySet");
                Assert.True(tableColumns.ContainsKey(table), "No store set " + table);
                // Property name to column name; a property mapped twice makes ToDictionary throw.
                Dictionary<string, string> columns = fragment.Elements(m + "ScalarProperty")
                    .ToDictionary(p => (string)p.Attribute("Name"), p => (string)p.Attribute("ColumnName"));
                // The fragment must map exactly the entity type's properties, no fewer and no
                // more.
                Assert.Equal(set.ElementType.Properties.Select(p => p.Name).OrderBy(n => n), columns.Keys.OrderBy(n => n));
                Assert.All(columns.Values, column => Assert.Contains(column, tableColumns[table]));
            }

            // Only associations with Many on both ends are checked, since only those need a store
            // set of their own.
            foreach (AssociationSet set in container.BaseEntitySets.OfType<AssociationSet>()
                .Where(a => a.ElementType.AssociationEndMembers.All(e => e.RelationshipMultiplicity == RelationshipMultiplicity.Many)))
            {
                XElement setMapping = msl.Descendants(m + "AssociationSetMapping").SingleOrDefault(e => (string)e.Attribute("Name") == set.Name);
                Assert.True(setMapping != null, "No AssociationSetMapping for many-to-many " + set.Name);
                string table = (string)setMapping.Attribute("StoreEntitySet");
                Assert.True(tableColumns.ContainsKey(table), "No store set " + table);
                // Covers the ScalarProperty elements of both end mappings.
                Assert.All(setMapping.Descendants(m + "ScalarProperty"), p => Assert.Contains((string)p.Attribute("ColumnName"), tableColumns[table]));
            }

            // EF's own mapping validation, as far as it runs without Oracle: the same SSDL with
            // only the provider and the store type names swapped for SQL Server equivalents.
            foreach (XElement property in ssdl.Descendants(s + "Property"))
            {
                // Maps each Oracle store type to a SQL Server one: a number with precision 10
                // becomes int and loses its facets, while a number with precision 12 becomes
                // decimal and keeps precision and scale; any other type name throws.
                string type = (string)property.Attribute("Type"), precision = (string)property.Attribute("Precision");
                string sqlType = type == "varchar2" ? "varchar" : type == "nvarchar2" ? "nvarchar" : type == "clob" ? "nvarchar(max)"
                    : type == "date" ? "datetime" : type != "number" ? throw new InvalidOperationException("Unexpected store type " + type)
                    : precision == "1" ? "bit" : precision == "3" ? "tinyint" : precision == "10" ? "int" : "decimal";
                if (type == "number" && sqlType != "decimal")
                {
                    // Setting an attribute to null removes it; the int, bit and tinyint types take
                    // no precision or scale facets.
                    property.SetAttributeValue("Precision", null);
                    property.SetAttributeValue("Scale", null);
                }
                property.SetAttributeValue("Type", sqlType);
            }
            ssdl.Root.SetAttributeValue("Provider", "System.Data.SqlClient");
            // The manifest token picks the SQL Server 2012 provider manifest, against which the
            // rewritten store types are resolved.
            ssdl.Root.SetAttributeValue("ProviderManifestToken", "2012");
            // Loading the StoreItemCollection validates the rewritten SSDL against that manifest.
            var store = new StoreItemCollection(new[] { Reader(ssdl.ToString()) });
            var mapping = new StorageMappingItemCollection(model, store, new[] { Reader(msl.ToString()) });
            var errors = new List<EdmSchemaError>();
            // GenerateViews collects mapping errors into the list instead of throwing, so all of
            // them can be reported together.
            mapping.GenerateViews(errors);
            Assert.True(errors.Count == 0, string.Join(Environment.NewLine, errors.Select(e => e.Message)));
        }
    }
}
