using System;

namespace SystemBom.Parser
{
    /// <summary>
    /// Marks a BomItem property with the XML attribute name it is filled from; matching ignores
    /// case under the current culture.
    /// </summary>
    internal class Mapping : Attribute
    {
        /// <summary>
        /// Mapping attribute với attribute name
        /// </summary>
        /// <param name="name">Tên Attribute từ file LP</param>

        public Mapping(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Tên Attribute
        /// </summary>
        public string Name { get; private set; }
    }
}
