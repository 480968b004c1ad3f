/*
 * Holds a warehouse record. Its Personal setter copies the assigned staff member's code and name
 * into the flat PersonalId and nombre_Pers fields. The detail list starts empty rather than null.
 */
using System.Collections.Generic;

namespace zenvoza.Entities
{
    public class Almacen
    {
        private Personal _personal;
        private List<DetalleAlmacen> _detalle;

        public int ID_Almacen { get; set; }
        public string Ubicacion { get; set; }
        public string Descripcion { get; set; }
        public string nombre_Pers { get; set; }
        public int PersonalId { get; set; }

        public Almacen()
        {
            _detalle = new List<DetalleAlmacen>();
        }

        public Personal Personal
        {
            get { return _personal; }
            set
            {
                _personal = value;
                // Assigning null throws here, after _personal has already been replaced but before
                // the flat fields change.
                PersonalId = value.Cod_Personal;
                nombre_Pers = value.nombre;
            }
        }

        public List<DetalleAlmacen> Detalle
        {
            get { return _detalle; }
            set { _detalle = value; }
        }

        /// <summary>
        /// The constructor does not initialize Productos, so it stays null until it is assigned.
        /// </summary>
        public List<Producto> Productos { get; set; }
    }
}
