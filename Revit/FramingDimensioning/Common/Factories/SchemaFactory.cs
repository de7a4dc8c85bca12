/*
 * Builds Revit extensible-storage schemas that anyone may read and write, named by the constructor
 * argument and holding one map field keyed by Guid.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace JaltaRia.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // Without a type argument, the map values are strings.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
