/*
 * Records a movement of a quantity of product between an origin and a destination warehouse by a
 * user, with a date. The user, origin, destination and product setters each keep the object and
 * copy its key and label into flat ID and text fields. Those flat fields can also be set directly,
 * so they can disagree with the stored objects.
 */
using System;

namespace zenvoza.Entities
{
    public class Historico
    {
        private Usuario _usuario;
        private DateTime _fecha;
        private Almacen _almorigen;
        private Almacen _almdestino;
        private Producto _producto;

        public Historico()
        {
            // Fecha defaults to the local clock at construction, so it keeps that time unless
            // overwritten.
            _fecha = DateTime.Now;
        }

        public int Id_Historico { get; set; }
        public string Motivo { get; set; }
        public int ID_AlmOrigen { get; set; }
        public string Ubic_Origen { get; set; }
        public int ID_AlmDestino { get; set; }
        public string Ubic_Destino { get; set; }
        public int ID_Prod { get; set; }
        public string Cod_Prod { get; set; }
        public int Cantidad { get; set; }
        public string Nombre_Usuario { get; set; }

        public Usuario Usuario
        {
            get { return _usuario; }
            set
            {
                _usuario = value;
                Nombre_Usuario = value.Nomb_Usuario;
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        public Almacen Almacen_Or
        {
            get { return _almorigen;}
            set
            {
                _almorigen = value;
                // As in the other object setters, assigning null throws here after the backing
                // field is already set.
                ID_AlmOrigen = value.ID_Almacen;
                Ubic_Origen = value.Ubicacion;
            }
        }

        public Almacen Almacen_Des
        {
            get { return _almdestino; }
            set
            {
                _almdestino = value;
                ID_AlmDestino = value.ID_Almacen;
                Ubic_Destino = value.Ubicacion;
            }
        }

        public Producto Producto
        {
            get { return _producto; }
            set
            {
                _producto = value;
                ID_Prod = value.Id_Producto;
                Cod_Prod = value.Cod_Producto;
            }
        }
    }
}
