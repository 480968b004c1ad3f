using System;
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for orders: listing, registration, stock update and entry of received goods.
    /// </summary>
    public interface IPedidoDataAccess
    {
        List<Pedido> GetAllFromPedido();
        //Obtener los pedidos por fechas
        List<Pedido> GetAllFromPedidoByFechas(DateTime f_inicio, DateTime f_fin);
        //Obtener los pedidos por Nombre del Personal
        List<Pedido> GetAllFromPedidoByNombPers(string nomb_pers);

        void RegistrarPedido(Pedido pedido);

        //Actualizar Stock
        void ActualizarStock(int id_producto, int cantidad);

        //Retornar Pedido No Ingresado
        List<Pedido> RetornarPedidoNoIngresado();
        //Retornar Pedidos No Ingresados con Fechas
        List<Pedido> RetornarPedidoNoIngresadoByFechas(DateTime f_inicio, DateTime f_fin);
        //Retornar Pedido No Ingresado por Nombre del Personal
        List<Pedido> RetornarPedidoNoIngresadoByNombPers(string nomb_pers);

        //Ingresar la mercaderia a los productos
        void IngresarPedido(int cod_ped);


    }
}
