/*
 * Reads and writes products through stored procedures, covering listing, searching by name or
 * storage id, fetching the latest product, registering and deleting. Every read maps rows through
 * one mapper. That mapper reads columns 0 to 5 plus 7 and 8, skipping column 6. Registration binds
 * all fields and executes in AddParameters. Deletion is keyed by the text product code, not by the
 * numeric id.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using zenvoza.Entities;
using System.Data;

namespace zenvoza.DataAccess
{
  public  class ProductoDataAccess:MasterDataAcess,IProductoDataAccess
    {
        public ProductoDataAccess()
            :base()
        {
        }
        public List<Producto> GetAllFromProducto()
        {
            SqlCommand command = CreateSelectCommand("GetAllFromProducto");
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// Stock is read with GetDouble, which does not convert, so the column must be a SQL float;
        /// a decimal column throws InvalidCastException. Any NULL in a mapped column also throws.
        /// </summary>
        private List<Producto> SelectObjectFactory(SqlCommand commando)
        {
            var productos = new List<Producto>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    var producto = new Producto
                    {
                        Id_Producto = dr.GetInt32(0),
                        Cod_Producto = dr.GetString(1),
                        Nombre = dr.GetString(2),
                        Precio = dr.GetDecimal(3),
                        Stock = dr.GetDouble(4),
                        id_Proveedor = dr.GetInt32(5),
                        Cod_Categoria = dr.GetInt32(7),
                        nombre_Categoria=dr.GetString(8),
                    };
                    productos.Add(producto);
                }
            }
           
            return productos;
        }

        /// <summary>
        /// Deletes by the text code Cod_Producto, not by Id_Producto.
        /// </summary>
        public void EliminarProducto(Producto producto)
        {
            SqlCommand command = CreateCommand("EliminarProducto");
            AddInParameter(command, "Cod_Producto", producto.Cod_Producto);
            ExecuteCommand(command);
        }

        public void RegistrarProducto(Producto producto)
        {
            SqlCommand command = CreateCommand("RegistarProducto");
            AddParameters(producto, command);
        }

        /// <summary>
        /// Stock is a double, so AddWithValue sends it as float. The command is executed here as
        /// well.
        /// </summary>
        private void AddParameters(Producto producto, SqlCommand command)
        {
            AddInParameter(command, "Id_Producto", producto.Id_Producto);
            AddInParameter(command, "Cod_Producto", producto.Cod_Producto);
            AddInParameter(command, "Cod_Categoria", producto.Cod_Categoria);
            AddInParameter(command, "nombre_Cat", producto.nombre_Categoria);
            AddInParameter(command, "Nombre", producto.Nombre);
            AddInParameter(command,"Precio", producto.Precio);
            AddInParameter(command, "Stock", producto.Stock);
            AddInParameter(command, "id_Proveedor", producto.id_Proveedor);
            ExecuteCommand(command);
        }

        public List<Producto> GetFromProductoByNombre(string criterio)
        {
            SqlCommand command = CreateSelectCommand("GetFromProductoByNombre");
            command.Parameters.AddWithValue("@Nombre", criterio);
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Explicit interface implementation, so it is callable only through an IProductoDataAccess
        /// reference.
        /// </summary>
        List<Producto> IProductoDataAccess.GetFromProductoByIdAlmacen(int id)
        {
            SqlCommand command = CreateSelectCommand("GetFromProductoByAlmacen");
            command.Parameters.AddWithValue("@id_alm", id);
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Returns whatever rows the procedure yields, as a list that may be empty.
        /// </summary>
        public List<Producto> RetornarUltimoProducto()
        {
            SqlCommand command = CreateSelectCommand("RetornarUltimoProducto");
            return SelectObjectFactory(command);
        }
    }
}
