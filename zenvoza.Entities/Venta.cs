/*
 * Represents a sale to a customer by a staff member, with a list of DetalleVenta lines, a date and
 * a total. The constructor sets an empty list and the local current time. Assigning Cliente or
 * Personal copies the key and the display name into ClienteId and raz_soc, or into PersonalId and
 * nombre_Pers.
 */
using System;
using System.Collections.Generic;

namespace zenvoza.Entities
{//NO TIENE ESTADO
    public class Venta
   {
        public Venta()
        {
            // The list starts empty, not null, so lines can be added at once. Fecha marks creation
            // time unless it is overwritten.
            _detalle = new List<DetalleVenta>();  // para referirme al objeto
            _fecha = DateTime.Now;
        }

        private int _id;
        public int Id {
            get { return _id; }
            set { _id = value; }
        }

        private Cliente _cliente;
        private Personal _personal;
        /* para mostrar nombre de cliente*/
        private int _clienteID;
        public int ClienteId
        {
            get { return _clienteID; }
            set { _clienteID = value; }
        }

        private string _raz_soc;
        public string raz_soc
        {
            get { return _raz_soc; }
            set { _raz_soc = value; }
        }
      
        public Cliente Cliente
        {
            get { return _cliente; }
            set { _cliente = value;
               // codigo_Cliente and razon_social are copied as they are now; a null Cliente throws
               // here after _cliente is stored.
               ClienteId = value.codigo_Cliente;
                raz_soc = value.razon_social;

            }
          
        }
      
        private string _nombre_pers;
        public string nombre_Pers
        {
            get { return _nombre_pers; }
            set { _nombre_pers  = value; }
        }

        private int _personalID;
        public int PersonalId
        {
            get { return _personalID; }
            set { _personalID = value; }
        }

        public Personal Personal
        {
            get { return _personal; }
            set { 
                _personal = value;
                PersonalId = value.Cod_Personal;
                nombre_Pers = value.nombre;

            }

        }
        private DateTime _fecha;
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        /// <summary>
        /// Total is stored as given and is not derived from Detalle. Each line's Monto must be
        /// summed into it, for example 16.50 + 9.00 = 25.50.
        /// </summary>
        private decimal _total;
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

     private List<DetalleVenta> _detalle;
       
        public List<DetalleVenta> Detalle
        {
            get { return _detalle; }
            set { _detalle = value; }
        }



    }
}
