/*
 * Declares the purchase-order contract: registering orders, listing them in full or filtered by
 * dates or staff name, and adjusting a product's stock. It also declares three
 * RetornarPedidoNoIngresado listings with the same filters, plus IngresarPedido by order code.
 */
using System;
using System.Collections.Generic;
using zenvoza.DataAccess;
using zenvoza.Entities;

namespace zenvoza.BussinesLogic
{
    public interface IPedidoBL
    {
        void RegistrarPedido(Pedido pedido);
        List<Pedido> GetAllFromPedido();
        List<Pedido> GetAllFromPedidoByFechas(DateTime f_inicio, DateTime f_fin);
        List<Pedido> GetAllFromPedidoByNombPers(string nomb_pers);
        void ActualizarStock(int id_producto, int cantidad);

        List<Pedido> RetornarPedidoNoIngresado();
        List<Pedido> RetornarPedidoNoIngresadoByFechas(DateTime f_inicio, DateTime f_fin);
        List<Pedido> RetornarPedidoNoIngresadoByNombPers(string nomb_pers);

        void IngresarPedido(int cod_ped);
    }
}
