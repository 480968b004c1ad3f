/*
 * Represents a purchase order from a supplier, registered by a staff member, with a list of
 * DetallePedido lines and a total. The constructor creates an empty detail list and stamps Fecha
 * with the local current time. Assigning Proveedor or Personal copies the key and the display name
 * into flat fields, which do not follow later edits to those objects.
 */
using System;
using System.Collections.Generic;


namespace zenvoza.Entities
{
    public class Pedido
    {
        public Pedido()
        {
            
            // With an empty list in place, callers can call Detalle.Add right away; the Detalle
            // setter can still replace it, including with null.
            _detalle = new List<DetallePedido>();  // para referirme al objeto
            _fecha = DateTime.Now;
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private Proveedor _proveedor;
        private Personal _personal;
       
       //se usaron para mostrar nombre de proveedor 
        private int _proveedorID;
        public int ProveedorId
        {
            get { return _proveedorID; }
            set { _proveedorID = value; }
        }

        private string _raz_soc;
        public string Raz_soc
        {
            get { return _raz_soc; }
            set { _raz_soc = value; }
        }

        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                _proveedor = value;
                // The supplier key copied is codigo_Proveedor, not Proveedor.id_Proveedor.
                ProveedorId = value.codigo_Proveedor;
                Raz_soc = value.razon_social;

            }

        }


        //se usaron para mostrar nombre personal
        private int _personalID;
        public int PersonalId
        {
            get { return _personalID; }
            set { _personalID = value; }
        }

        private string _nombre_pers;
        public string Nombre_Pers
        {
            get { return _nombre_pers; }
            set { _nombre_pers = value; }
        }

        public Personal Personal
        {
            get { return _personal; }
            set
            {
                _personal = value;
                PersonalId = value.Cod_Personal;
                Nombre_Pers = value.nombre;

            }

        }
        private DateTime _fecha;
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        /// <summary>
        /// Total is a stored value. Nothing here sums the lines' Monto into it, so it must be set
        /// to match Detalle, for example 37.50 + 20.00 = 57.50.
        /// </summary>
        private decimal _total;
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        private List<DetallePedido> _detalle;

        public List<DetallePedido> Detalle
        {
            get { return _detalle; }
            set { _detalle = value; }
        }

    }
}
