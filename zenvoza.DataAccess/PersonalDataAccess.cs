/*
 * Reads and writes staff records through stored procedures, covering listing, searching,
 * registering, deleting and activating them. Every read goes through SelectObjectFactory, which
 * maps eight columns in a fixed order. Registration goes through AddParameters, which both binds
 * the parameters and executes the command. The stored full name is built from the first name and
 * both surnames.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using zenvoza.Entities;
using System.Linq;

namespace zenvoza.DataAccess
{
    public class PersonalDataAccess : MasterDataAcess, IPersonalDataAccess
    {
        public PersonalDataAccess()
            : base()
        {
        }

        public List<Personal> GetAllFromPersonal()
        {
            SqlCommand command = CreateSelectCommand("GetAllFromPersonal");
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// Column order: code, DNI, name, then maternal surname at 3 before paternal at 4, then
        /// phone at 5 before address at 6, then role. GetString throws on NULL, so all text columns
        /// must be non-null.
        /// </summary>
        public List<Personal> SelectObjectFactory(SqlCommand command)
        {
            var listPersonal = new List<Entities.Personal>();
            using (var dr = ExecuteReader(command))
            {
                while (dr.Read())
                {
                    var personal = new Entities.Personal
                    {
                        Cod_Personal = dr.GetInt32(0),
                        dni = dr.GetString(1),
                        nombre = dr.GetString(2),
                        ap_pat_per = dr.GetString(4),
                        ap_mat_per = dr.GetString(3),
                        direccion = dr.GetString(6),
                        telefono = dr.GetString(5),
                        cargo=dr.GetString(7)                                            
                    };
                    listPersonal.Add(personal);
                }
            }
            return listPersonal;
        }

        public List<Personal> GetFromPersonalByDescripcion(string criterio)
        {
            SqlCommand command = CreateSelectCommand("GetFromPersonalByDni");
            command.Parameters.AddWithValue("@DNI", criterio);
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// Nothing more happens here because AddParameters also executes the command.
        /// </summary>
        public void RegistrarPersonal(Personal personal)
        {
            SqlCommand command = CreateCommand("RegistrarPersonal");           
            AddParameters(personal, command);
        }

        private void AddParameters(Entities.Personal personal, SqlCommand command)
        {
            AddInParameter(command, "@Cod_Personal",personal.Cod_Personal);
            AddInParameter(command, "@DNI",personal.dni);
            // Concatenating with the char ' ' gives, for example, "A" + ' ' + "B" + ' ' + "C" = "A
            // B C". A null surname counts as empty, which leaves a double space.
            AddInParameter(command, "@Nombre",personal.nombre+' '+personal.ap_pat_per+' '+personal.ap_mat_per);
            AddInParameter(command, "@AP_Materno", personal.ap_mat_per);
            AddInParameter(command, "@AP_Paterno", personal.ap_pat_per);
            AddInParameter(command, "@Telefono", personal.telefono);
            AddInParameter(command, "@Direccion", personal.direccion);
            AddInParameter(command, "@Cargo",personal.cargo);
            // Executes inside the parameter helper, so each call both binds the parameters and
            // runs the procedure.
            base.ExecuteCommand(command);
        }

        public void EliminarPersonal(Personal personal)
        {
            // CreateSelectCommand builds the same stored-procedure command as CreateCommand, so
            // this runs as a non-query.
            SqlCommand command = CreateSelectCommand("EliminarPersonal");
            AddInParameter(command, "@Cod_Personal", personal.Cod_Personal);
            ExecuteCommand(command);
        }

        /// <summary>
        /// Returns the first matching row, or null when there is none. The procedure is executed
        /// once to test for rows and again to take the first, so it runs twice.
        /// </summary>
        public Entities.Personal GetFromPersonalByDNI(string dni)
        {
            SqlCommand command = CreateCommand("GetFromPersonalByDNI");
            AddInParameter(command, "dni", dni);
            Entities.Personal personal = null;
            if (SelectObjectFactory(command).Count > 0)
            {
                personal = SelectObjectFactory(command).First();
            }
            return personal;
        }

        public List<Personal> RetornarPersonalSinUsuario()
        {
            SqlCommand command = CreateSelectCommand("RetornarPersonalSinUsuario");
            return SelectObjectFactory(command);
        }

        public List<Personal> GetFromPersonalByDescNoAct(string criterio)
        {
            SqlCommand command = CreateSelectCommand("GetFromPersonalByDescNoActivados");
            command.Parameters.AddWithValue("@DNI", criterio);
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// The code is sent as cod_pers. The row count is not checked, so an unknown code raises no
        /// error.
        /// </summary>
        public void ActivarUsuario(int cod_pers)
        {
            SqlCommand command = CreateCommand("ActivarPersonal");
            AddInParameter(command, "cod_pers", cod_pers);
            ExecuteCommand(command);
        }
    }
}
