// Stand-in for Revit's extensible storage (Autodesk.Revit.DB.ExtensibleStorage): a plain
// replacement of the host program's API with only the members that the project calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application,
    }

    public enum ContainerType
    {
        Simple,
        Array,
        Map,
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, IList<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            Fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }
        private IList<Field> Fields { get; }

        public Field GetField(string fieldName) => Fields.FirstOrDefault(f => f.FieldName == fieldName);
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _schemaName;
        private AccessLevel _readAccessLevel;
        private AccessLevel _writeAccessLevel;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel accessLevel) => _readAccessLevel = accessLevel;

        public void SetWriteAccessLevel(AccessLevel accessLevel) => _writeAccessLevel = accessLevel;

        public void SetSchemaName(string schemaName) => _schemaName = schemaName;

        public void AddMapField(string fieldName, Type keyType, Type valueType)
        {
            _fields.Add(new Field(fieldName, ContainerType.Map, keyType, valueType));
        }

        public Schema Finish()
        {
            if (string.IsNullOrEmpty(_schemaName))
            {
                throw new InvalidOperationException("The schema has no name.");
            }
            // Revit's Finish also registers the schema so that Schema.Lookup can find it by its
            // GUID; this stub only builds the object.
            return new Schema(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields.ToList());
        }
    }
}
