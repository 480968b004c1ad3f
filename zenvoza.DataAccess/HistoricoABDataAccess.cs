/*
 * Stores and lists stock-movement records for one warehouse location. Registering builds a
 * stored-procedure command and hands it to AddParameters, which binds the record's fields and runs
 * the insert. Each of the three queries builds a select command, adds an optional filter and
 * passes it to one shared reader that maps rows by position. Every call opens and closes this
 * instance's single connection through the base class, so calls on one instance must run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Records and lists stock additions and removals for a single warehouse location.
    /// </summary>
    public class HistoricoABDataAccess : MasterDataAcess, IHistoricoABDataAccess
    {
        public HistoricoABDataAccess()
            : base()
        {
        }

        public void RegistrarHistoricoAB(HistoricoAB historicoAB)
        {

            // The command is tied to this instance's connection and set to run as a stored
            // procedure; nothing reaches the database until AddParameters calls ExecuteCommand.
            SqlCommand command = CreateCommand("RegistrarHistorico_AB");
            AddParameters(historicoAB, command);

        }

        /// <summary>
        /// Binding and execution happen together here, so calling ExecuteCommand afterwards would
        /// insert the row a second time.
        /// </summary>
        private void AddParameters(HistoricoAB historicoAB, SqlCommand command)
        {
            // The id goes in as a plain input parameter, so the row gets whatever id the caller
            // set, and nothing is read back into the record.
            AddInParameter(command, "ID_Historico_AB", historicoAB.Id_Historico);
            AddInParameter(command, "ID_Almacen", historicoAB.ID_Almacen);
            AddInParameter(command, "Ubicacion", historicoAB.Ubicacion);
            AddInParameter(command, "ID_Prod", historicoAB.ID_Prod);
            AddInParameter(command, "Cod_Prod", historicoAB.Cod_Prod);
            AddInParameter(command, "Nombre", historicoAB.Nombre);
            AddInParameter(command, "Cantidad", historicoAB.Cantidad);
            AddInParameter(command, "Movimiento", historicoAB.Movimiento);
            AddInParameter(command, "Motivo", historicoAB.Motivo);
            AddInParameter(command, "Fecha", historicoAB.Fecha);
            AddInParameter(command, "nomb_pers", historicoAB.Nombre_Usuario);
            ExecuteCommand(command);
        }

        public List<HistoricoAB> GetAllFromHistoricoAB()
        {
            SqlCommand command = CreateSelectCommand("GetAllFromHistoricoAB");
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Reads by column position. Columns 1 to 10 must be non-null.
        /// </summary>
        private List<HistoricoAB> SelectObjectFactory(SqlCommand command)
        {
            var listHistorico = new List<HistoricoAB>();
            // Leaving the using block disposes the reader, and because the base class opened it
            // with CloseConnection, this also closes the connection even if a mapping call throws
            // midway.
            using (var dr = ExecuteReader(command))
            {
                while (dr.Read())
                {
                    // Each position must match the procedure's column order: id 0, warehouse 1,
                    // location 2, product id 3, code 4, name 5, quantity 6, movement 7, reason 8,
                    // date 9, user 10.
                    var historico = new HistoricoAB
                    {
                        Id_Historico = dr.GetInt32(0),
                        ID_Almacen = dr.GetInt32(1),
                        Ubicacion = dr.GetString(2),
                        ID_Prod = dr.GetInt32(3),
                        Cod_Prod = dr.GetString(4),
                        Nombre= dr.GetString(5),
                        Cantidad = dr.GetInt32(6),
                        Movimiento=dr.GetString(7),
                        Motivo=dr.GetString(8),
                        Fecha = dr.GetDateTime(9),
                        Nombre_Usuario = dr.GetString(10)
                    };
                    listHistorico.Add(historico);
                }
            }
            // An empty result set yields an empty list, never null.
            return listHistorico;
        }

        public List<HistoricoAB> GetAllFromHistoricoABByFechas(DateTime f_inicio, DateTime f_fin)
        {
            SqlCommand command = CreateSelectCommand("GetAllFromHistoricoABByFecha");
            // Both bounds are sent with their time of day unchanged, so a range ending at midnight
            // on a day sends that exact midnight.
            command.Parameters.AddWithValue("f_inicio", f_inicio);
            command.Parameters.AddWithValue("f_fin", f_fin);
            return SelectObjectFactory(command);
        }

        public List<HistoricoAB> GetAllFromHistoricoABByCodProd(string cod_prod)
        {
            SqlCommand command = CreateSelectCommand("GetAllFromHistoricoABByCodProd");
            // The code string is sent exactly as given, with no trimming or case change here.
            command.Parameters.AddWithValue("cod_prod", cod_prod);
            return SelectObjectFactory(command);
        }
    }
}
