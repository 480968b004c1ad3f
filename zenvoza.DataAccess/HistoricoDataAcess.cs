/*
 * Stores and lists records of stock moved between warehouses. Registering builds a
 * stored-procedure command whose fields AddParameters binds and then executes. Each of the three
 * listing methods builds a select command, adds an optional filter and passes it to one positional
 * row mapper. Every call opens and closes this instance's single connection through the base
 * class, so calls on one instance run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
   /// <summary>
   /// Records and lists stock transfers between warehouses, each with an origin and destination
   /// location.
   /// </summary>
   public class HistoricoDataAcess : MasterDataAcess, IHistoricoTransferenciaDataAccess
    {
       public HistoricoDataAcess()
           : base()
       {
       }

       public void RegistrarHistorico(Historico historico)
       {
          
           // The command is bound to this instance's connection as a stored procedure; it runs
           // only when AddParameters reaches ExecuteCommand.
           SqlCommand command = CreateCommand("RegistrarHistorico");
           AddParameters(historico, command);
           
       }

       /// <summary>
       /// Besides binding every field, this also runs the insert, so callers must not execute the
       /// command again.
       /// </summary>
       private void AddParameters(Historico historico, SqlCommand command)
       {
           // The id is an input parameter taken from the record as set by the caller, and no
           // generated id is read back afterwards.
           AddInParameter(command, "ID_Historico", historico.Id_Historico);
           AddInParameter(command, "ID_AlmOrigen", historico.ID_AlmOrigen);
           // Origin and destination each go as a warehouse id plus location pair, sent as given.
           AddInParameter(command, "Ubic_Origen", historico.Ubic_Origen);
           AddInParameter(command, "ID_AlmDestino",historico.ID_AlmDestino);
           AddInParameter(command, "Ubic_Destino", historico.Ubic_Destino);
           AddInParameter(command, "Fecha", historico.Fecha);
           AddInParameter(command, "Motivo", historico.Motivo);
           AddInParameter(command, "ID_Prod", historico.ID_Prod);
           AddInParameter(command, "Cod_Prod", historico.Cod_Prod);
           AddInParameter(command, "Cantidad", historico.Cantidad);
           AddInParameter(command, "nomb_pers", historico.Nombre_Usuario);
           ExecuteCommand(command);
       }

       public List<Historico> GetAllFromHistorico()
       {
           SqlCommand command = CreateSelectCommand("GetAllFromHistoricoTransferencia");
           return SelectObjectFactory(command);
       }
       /// <summary>
       /// Reads by column position. Every read column must be non-null.
       /// </summary>
       private List<Historico> SelectObjectFactory(SqlCommand command)
       {
           var listHistorico = new List<Historico>();
           // Disposing the reader at the end of the block also closes the connection, since the
           // base class opened it with CloseConnection.
           using (var dr = ExecuteReader(command))
           {
               while (dr.Read())
               {
                   // Initializer order differs from column order; each field names its own
                   // position: origin 1 and 2, destination 3 and 4, date 5, reason 6, product id
                   // 7, code 8, quantity 9, user 10.
                   var historico = new Historico
                   {
                       Id_Historico = dr.GetInt32(0),
                       Fecha=dr.GetDateTime(5),
                       ID_AlmOrigen=dr.GetInt32(1),
                       Ubic_Origen=dr.GetString(2),
                       ID_AlmDestino=dr.GetInt32(3),
                       ID_Prod=dr.GetInt32(7),
                       Ubic_Destino=dr.GetString(4),
                       Cod_Prod=dr.GetString(8),
                       Cantidad=dr.GetInt32(9),
                       Motivo=dr.GetString(6),
                       Nombre_Usuario = dr.GetString(10)
                   };
                   listHistorico.Add(historico);
               }
           }
           // No matching rows gives an empty list rather than null.
           return listHistorico;
       }

       public List<Historico> GetAllFromHistoricoByFechas(DateTime f_inicio, DateTime f_fin)
       {
           SqlCommand command = CreateSelectCommand("GetAllFromHistoricoByFecha");
           // Both dates are sent with their time part intact, so an end date of midnight on a day
           // sends that exact instant.
           command.Parameters.AddWithValue("f_inicio", f_inicio);
           command.Parameters.AddWithValue("f_fin", f_fin);
           return SelectObjectFactory(command);
       }

       public List<Historico> GetAllFromHistoricoByCodProd(string cod_prod)
       {
           SqlCommand command = CreateSelectCommand("GetAllFromHistoricoByCodProd");
           // The code is passed through unchanged, with no trimming or case change on this side.
           command.Parameters.AddWithValue("cod_prod", cod_prod);
           return SelectObjectFactory(command);
       }
    }
}
