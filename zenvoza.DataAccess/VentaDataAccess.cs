/*
 * Records and reads sales. RegistrarVenta writes the sale header, reads back the code the command
 * sets, then hands the line items to a DetalleVentaDataAccess that this class creates with itself
 * as argument. Queries map rows into Venta objects through SelectObjectFactory, and CargarDetalle
 * fills a sale's lines on demand.
 */
using System;
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class VentaDataAccess : MasterDataAcess , IVentaDataAccess
    {
        /// <summary>
        /// Created once in the constructor and given this instance, so every VentaDataAccess
        /// carries its own detail accessor.
        /// </summary>
        IDetalleVentaDataAccess detalleDAL;

        public VentaDataAccess()
        {
            this.detalleDAL = new DetalleVentaDataAccess(this);
        }

        #region IVentaDataAccess Members

        public void RegistrarVenta(Venta venta)
        {
            var command = CreateCommand("RegistrarVenta");
            // Codigo_Venta is InputOutput: it sends venta.Id in and carries the value set by the
            // command back out after execution.
            var p = command.CreateParameter();
            p.ParameterName = "Codigo_Venta";
            p.Direction = ParameterDirection.InputOutput;
            p.Value = venta.Id;
            command.Parameters.Add(p);
            AddInParameter(command, "Fecha_Venta", venta.Fecha);
            AddInParameter(command, "Cod_Cliente", venta.ClienteId);
            AddInParameter(command, "Cod_Personal", venta.PersonalId);
            AddInParameter(command, "raz_soc", venta.raz_soc);
            AddInParameter(command, "nombre_pers", venta.nombre_Pers);
            AddInParameter(command, "Total", venta.Total);
            ExecuteCommand(command);
            // Must run after ExecuteCommand and before the detail call, because the lines are
            // stored under venta.Id. If the returned value is DBNull, its ToString is empty and
            // int.Parse throws.
            venta.Id = int.Parse(p.Value.ToString());
            detalleDAL.RegistrarDetalle(venta.Detalle, venta.Id);
        }
        public void ActualizarStock(int id_producto, int cantidad)
        {
            var command = CreateCommand("ActualizarStock");
            AddInParameter(command, "Id_Producto", id_producto);
            AddInParameter(command, "Cantidad", cantidad);
            ExecuteCommand(command);
        }
        public List<Venta> GetAllFromVenta()
        {
            var command = CreateSelectCommand("GetAllFromVenta");
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// Maps columns 0 to 6 in order: Id, Fecha, PersonalId, ClienteId, raz_soc, nombre_Pers and
        /// Total. The detail list is not loaded here.
        /// </summary>
        private List<Venta> SelectObjectFactory(SqlCommand commando)
        {
            List<Venta> ventas = new List<Venta>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    var venta = new Venta()
                    {
                        Id=dr.GetInt32(0),
                        Fecha=dr.GetDateTime(1),
                        PersonalId=dr.GetInt32(2),
                        ClienteId=dr.GetInt32(3),
                        raz_soc=dr.GetString(4),
                        nombre_Pers=dr.GetString(5),
                        Total=dr.GetDecimal(6)
                    };
                    ventas.Add(venta);
                }
            }
            return ventas;
        }
        public List<Venta> GetAllFromVentaByFechas(DateTime f_inicio,DateTime f_fin)
        {
            var command= CreateSelectCommand("GetAllFromVentaByFecha"); 
            command.Parameters.AddWithValue("f_inicio", f_inicio);
            command.Parameters.AddWithValue("f_fin",f_fin);
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Replaces venta.Detalle with the lines found for venta.Id, so the Id must already be set.
        /// </summary>
        public void CargarDetalle(Venta venta)
        {
            venta.Detalle = detalleDAL.GetAllFromDetalleByVentaId(venta.Id);
        }

        public List<Venta> GetAllFromVentaByNombPers(string nomb_pers)
        {
            var command = CreateSelectCommand("GetAllFromVentasByNombPers");
            command.Parameters.AddWithValue("nomb_pers",nomb_pers);
            return SelectObjectFactory(command);
        }

        #endregion
    }
}
