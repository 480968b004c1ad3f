/*
 * The tests run purchase orders, sales, transfers between warehouses and good/bad stock moves
 * against the live database. After each one they check stock levels, detail lines and the history
 * tables. Each step is a separate business-logic call, and the tests verify the effect of each
 * call rather than any combined transaction. The last test checks that a failing stored procedure
 * reaches the caller as SqlException and leaves stock unchanged. The expected stock numbers assume
 * Datos.Producto puts the given quantity into the warehouse as good stock.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Tests
{
    /// <summary>Pedidos, ventas y movimientos de stock entre almacenes, con sus históricos.</summary>
    public class MovimientosTests
    {
        [Fact]
        public void Pedido_ConDosLineasSubeStockYSuIngresoLlenaElAlmacen()
        {
            var almacen = Datos.Almacen();
            var p1 = Datos.Producto(almacen, 5);
            // p2 belongs to no warehouse and starts at 0, so the 4 units it holds afterwards come
            // only from this order.
            var p2 = Datos.Producto(null, 0);
            var admin = Datos.Admin();
            // ProveedorId 1 is a fixed id that is not created here, so the database must already
            // accept it. The Total 12 equals 3 × 2 + 4 × 1.5.
            var pedido = new Pedido { ProveedorId = 1, Raz_soc = "Prov " + Datos.Clave(), PersonalId = admin.Cod_Personal, Nombre_Pers = admin.Nombre_Pers, Total = 12m };
            pedido.Detalle.Add(new DetallePedido { Producto = p1, Cantidad = 3, Precio = 2m });
            pedido.Detalle.Add(new DetallePedido { Producto = p2, Cantidad = 4.0m, Precio = 1.5m });
            new PedidoBL().RegistrarPedido(pedido);

            // RegistrarPedido has to write the new database id back into pedido.Id.
            Assert.True(pedido.Id > 0);
            // Registering the order alone already raises product stock before any warehouse
            // intake: p1 goes from 5 to 5 + 3 = 8, and p2 from 0 to 4.
            Assert.Equal(new[] { 8.0, 4.0 }, new[] { Datos.Stock(p1), Datos.Stock(p2) });
            var lineas = new EnlazarPedidoyDetalle().RetornarProductos(pedido.Id);
            // Each line's Monto is Cantidad × Precio: 3 × 2 = 6 and 4 × 1.5 = 6. The lines come
            // back in insertion order.
            Assert.Equal(new[] { 6m, 6m }, lineas.Select(l => l.Monto));
            Assert.Equal(new[] { p1.Id_Producto, p2.Id_Producto }, lineas.Select(l => l.ProductoId));
            Assert.Equal(new[] { pedido.Id, pedido.Id }, lineas.Select(l => l.PedidoId));
            Assert.Equal(new[] { p1.Id_Producto, p2.Id_Producto }, new zenvoza.DataAccess.DetallePedidoDataAccess().GetFromDetalleByCodigoPedido(pedido.Id).Select(l => l.ProductoId));
            // Until IngresarPedido runs, the order shows up as not yet entered for its staff name.
            Assert.Contains(new PedidoBL().RetornarPedidoNoIngresadoByNombPers(admin.Nombre_Pers), p => p.Id == pedido.Id);

            new EnlazarPedidoyDetalle().RegistrarDetallePedido(lineas, almacen.ID_Almacen, almacen.Ubicacion);
            new PedidoBL().IngresarPedido(pedido.Id);
            new HistoricoIngresoPedidoBL().RegistrarHistorico(new Historico_IngPedido { Pedido = pedido, Almacen = almacen, Usuario = admin, Num_Doc = "F-1", Tipo_Doc = "Factura" });

            // p1 had 5 units in the warehouse, so intake of 3 gives good and total stock of 8. p2
            // had no row before, so it gets 4.
            Assert.Equal(new[] { 8, 8 }, new[] { Datos.Fila(almacen, p1).Stock_B, Datos.Fila(almacen, p1).Stock_T });
            Assert.Equal(4, Datos.Fila(almacen, p2).Stock_B);
            Assert.DoesNotContain(new PedidoBL().RetornarPedidoNoIngresado(), p => p.Id == pedido.Id);
            var historico = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByRazSoc(pedido.Raz_soc).Single();
            // The history row names the user "admin", which is the name the test expects of the
            // staff member returned by Datos.Admin.
            Assert.Equal(new object[] { pedido.Id, almacen.Ubicacion, "admin", "F-1", "Factura" }, new object[] { historico.ID_Pedido, historico.Ubicacion, historico.Nombre_Usuario, historico.Num_Doc, historico.Tipo_Doc });
        }

        [Fact]
        public void Venta_ConDosLineasBajaStockYSusLineasSeLeen()
        {
            var almacen = Datos.Almacen();
            var p1 = Datos.Producto(almacen, 10);
            var p2 = Datos.Producto(almacen, 6);
            // The client code and PersonalId are both a fixed 1 and are not created here, so the
            // database must accept them as they are.
            var cliente = new Cliente { codigo_Cliente = 1, razon_social = "Cliente " + Datos.Clave() };
            var venta = new Venta { Cliente = cliente, PersonalId = 1, nombre_Pers = "Vend " + Datos.Clave(), Total = 7.5m };
            venta.Detalle.Add(new DetalleVenta { Producto = p1, Cantidad = 2, Precio = p1.Precio });
            venta.Detalle.Add(new DetalleVenta { Producto = p2, Cantidad = 1.0m, Precio = p2.Precio });
            // Selling 2 of p1 and 1 of p2 lowers stock from 10 to 8 and from 6 to 5. At the 2.50
            // unit price this gives line amounts of 5 and 2.5, which add up to the Total of 7.5.
            new VentaBL().RegistrarVenta(venta);

            Assert.True(venta.Id > 0);
            Assert.Equal(new[] { 8.0, 5.0 }, new[] { Datos.Stock(p1), Datos.Stock(p2) });
            var lineas = new EnlazarVentayDetalleBL().GetAllFromDetalleByVentaId(venta.Id);
            Assert.Equal(new[] { 5m, 2.5m }, lineas.Select(l => l.Monto));
            Assert.Equal(new[] { p1.Nombre, p2.Nombre }, lineas.Select(l => l.ProductName));
            Assert.Equal(new[] { venta.Id, venta.Id }, lineas.Select(l => l.VentaId));
            Assert.Equal(new[] { p1.Nombre, p2.Nombre }, new zenvoza.DataAccess.DetalleVentaDataAccess().GetFromDetalleByCodigoVenta(venta.Id).Select(l => l.ProductName));
            // nombre_Pers is built from a fresh key, so Single() expects this to be the only sale
            // under that name.
            var leida = new VentaBL().GetAllFromVentaByNombPers(venta.nombre_Pers).Single();
            Assert.Equal(new object[] { venta.Id, cliente.razon_social, 7.5m }, new object[] { leida.Id, leida.raz_soc, leida.Total });
            var cargada = new Venta { Id = venta.Id };
            // CargarDetalle must fill Detalle from the sale's Id alone.
            new zenvoza.DataAccess.VentaDataAccess().CargarDetalle(cargada);
            Assert.Equal(2, cargada.Detalle.Count);
        }

        [Fact]
        public void Transferencia_PasaStockBuenoDeUnAlmacenAOtroYQuedaEnElHistorico()
        {
            var origen = Datos.Almacen();
            var destino = Datos.Almacen();
            var producto = Datos.Producto(origen, 10);
            var stock = new DetalleAlmacenBL();
            // RetornarAlmacenesOrigen lists the warehouses other than the origin: the destination
            // must be in the list and the origin itself must not.
            Assert.Contains(new AlmacenBL().RetornarAlmacenesOrigen(origen.ID_Almacen, origen.Ubicacion), a => a.ID_Almacen == destino.ID_Almacen);
            Assert.DoesNotContain(new AlmacenBL().RetornarAlmacenesOrigen(origen.ID_Almacen, origen.Ubicacion), a => a.ID_Almacen == origen.ID_Almacen);

            // The transfer is three independent calls: take 4 from the origin, add 4 as good stock
            // at the destination, and record the history row. Nothing here links them, so the test
            // checks each one separately.
            stock.ReducirStock(producto.Id_Producto, origen.ID_Almacen, 4);
            stock.RegistrarIngresoStock(new DetalleAlmacen { Almacen = destino, Stock_B = 4 }, producto);
            new HistoricoBL().RegistrarHistorico(new Historico { Almacen_Or = origen, Almacen_Des = destino, Producto = producto, Cantidad = 4, Motivo = "Reposición", Usuario = Datos.Admin() });

            // Taking 4 from 10 leaves 6 in both good and total stock at the origin.
            Assert.Equal(6, stock.Retornar_Stock_B(origen.ID_Almacen, producto.Id_Producto));
            Assert.Equal(6, Datos.Fila(origen, producto).Stock_T);
            Assert.Equal(new[] { 4, 0, 4 }, new[] { Datos.Fila(destino, producto).Stock_B, Datos.Fila(destino, producto).Stock_M, Datos.Fila(destino, producto).Stock_T });
            var historico = new HistoricoBL().GetAllFromHistoricoByCodProd(producto.Cod_Producto).Single();
            Assert.Equal(new object[] { origen.Ubicacion, destino.Ubicacion, 4, "Reposición", "admin" }, new object[] { historico.Ubic_Origen, historico.Ubic_Destino, historico.Cantidad, historico.Motivo, historico.Nombre_Usuario });
            Assert.Equal(new[] { origen.ID_Almacen, destino.ID_Almacen, producto.Id_Producto }, new[] { historico.ID_AlmOrigen, historico.ID_AlmDestino, historico.ID_Prod });
        }

        [Fact]
        public void AltaYBaja_MuevenEntreStockBuenoYMaloSinCambiarElTotal()
        {
            var almacen = Datos.Almacen();
            var producto = Datos.Producto(almacen, 10);
            var stock = new DetalleAlmacenBL();
            // The first call moves 3 units from good to bad stock (10 good becomes 7 good and 3
            // bad, total still 10). The second call, with 1 as its first argument, moves 1 unit
            // back, giving 8 good and 2 bad.
            stock.ActualizarStockDetalleAlmacen(2, 3, almacen.ID_Almacen, producto.Id_Producto);
            Assert.Equal(new[] { 7, 3, 10 }, new[] { Datos.Fila(almacen, producto).Stock_B, Datos.Fila(almacen, producto).Stock_M, Datos.Fila(almacen, producto).Stock_T });
            stock.ActualizarStockDetalleAlmacen(1, 1, almacen.ID_Almacen, producto.Id_Producto);
            Assert.Equal(8, stock.Retornar_Stock_B(almacen.ID_Almacen, producto.Id_Producto));
            // Retornar_Stock is expected to give the bad stock, Stock_M, which is 2 at this point.
            Assert.Equal(2, stock.Retornar_Stock(almacen.ID_Almacen, producto.Id_Producto));
            Assert.Equal(10, Datos.Fila(almacen, producto).Stock_T);

            // The history row has to be written explicitly, because the stock updates above do not
            // record one.
            new HistoricoABBL().RegistrarHistoricoAB(new HistoricoAB { Almacen_Or = almacen, Producto = producto, Cantidad = 3, Movimiento = "Baja", Motivo = "Oxidado", Usuario = Datos.Admin() });
            var historico = new HistoricoABBL().GetAllFromHistoricoABByCodProd(producto.Cod_Producto).Single();
            Assert.Equal(new object[] { almacen.Ubicacion, producto.Nombre, 3, "Baja", "Oxidado", "admin" }, new object[] { historico.Ubicacion, historico.Nombre, historico.Cantidad, historico.Movimiento, historico.Motivo, historico.Nombre_Usuario });
            Assert.Equal(new[] { almacen.ID_Almacen, producto.Id_Producto }, new[] { historico.ID_Almacen, historico.ID_Prod });
        }

        [Fact]
        public void Historicos_FiltranPorFecha()
        {
            var almacen = Datos.Almacen();
            var producto = Datos.Producto(almacen, 1);
            var admin = Datos.Admin();
            var dia = new DateTime(1990, 1, 1).AddDays(new Random().Next(3000)).AddHours(15);
            new HistoricoBL().RegistrarHistorico(new Historico { Almacen_Or = almacen, Almacen_Des = almacen, Producto = producto, Cantidad = 1, Motivo = "m", Usuario = admin, Fecha = dia });
            new HistoricoABBL().RegistrarHistoricoAB(new HistoricoAB { Almacen_Or = almacen, Producto = producto, Cantidad = 1, Movimiento = "Alta", Motivo = "m", Usuario = admin, Fecha = dia });
            // This Pedido is never registered: Id 0 and a fresh Raz_soc serve only to label the
            // intake history row.
            var pedido = new Pedido { Id = 0, Raz_soc = "Prov " + Datos.Clave() };
            new HistoricoIngresoPedidoBL().RegistrarHistorico(new Historico_IngPedido { Pedido = pedido, Almacen = almacen, Usuario = admin, Num_Doc = "1", Tipo_Doc = "Guia", Fecha = dia });

            var desde = dia.Date.AddDays(-1);
            Assert.Contains(new HistoricoBL().GetAllFromHistoricoByFechas(desde, dia.Date), h => h.Cod_Prod == producto.Cod_Producto);
            Assert.DoesNotContain(new HistoricoBL().GetAllFromHistoricoByFechas(desde, desde), h => h.Cod_Prod == producto.Cod_Producto);
            Assert.Contains(new HistoricoABBL().GetAllFromHistoricoABByFechas(desde, dia.Date), h => h.Cod_Prod == producto.Cod_Producto);
            Assert.DoesNotContain(new HistoricoABBL().GetAllFromHistoricoABByFechas(dia.AddDays(1), dia.AddDays(1)), h => h.Cod_Prod == producto.Cod_Producto);
            Assert.Contains(new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByFecha(dia, dia), h => h.Raz_Soc == pedido.Raz_soc);
            Assert.DoesNotContain(new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByFecha(desde, desde), h => h.Raz_Soc == pedido.Raz_soc);
        }

        [Fact]
        public void ErrorDelProcedimiento_LlegaComoSqlExceptionYNoCambiaNada()
        {
            var almacen = Datos.Almacen();
            var producto = Datos.Producto(almacen, 3);
            var stock = new DetalleAlmacenBL();
            // Datos.Producto already put this product into the warehouse, and the test expects
            // registering it there again to fail with SqlException and to leave Stock_B at 3.
            Assert.Throws<SqlException>(() => stock.RegistrarNuevoProductoEnAlmacen(producto, almacen, producto.Id_Producto));
            Assert.Equal(3, stock.Retornar_Stock_B(almacen.ID_Almacen, producto.Id_Producto));
        }
    }
}
