/*
 * Holds an Empresa's accounting settings: registry and notary details, contact fields, flags, and
 * links to other entities. The links with protected setters can be changed only through the Assign
 * methods, and each method has its own rule. A different persisted Empresa is refused,
 * EmpresaConEjercicioFiscalYActividad is set only once, RegistroMercantil ignores null, and
 * PlanContable accepts anything. ToString reads Empresa, so call AssignEmpresa before formatting
 * the instance.
 */
#region Using

using System;
using System.Globalization;

using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Infraestructure.Validation;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;

#endregion

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
	public class EmpresaContabilidad : ValidatableEntity, IEntityWithEmpresa
	{
		#region Constructor

		protected internal EmpresaContabilidad()
		{
		}

		#endregion

        #region Properties

        public virtual EmpresaRegistroMercantil RegistroMercantil { get; protected set; }

        public string Tomo { get; set; }

        public string Libro { get; set; }

        public string Seccion { get; set; }

        public string Folio { get; set; }

        public string Hoja { get; set; }

        public string NumeroInscripcion { get; set; }

        public DateTime? FechaConstitucion { get; set; }

		public virtual Poblacion NotarioDe { get; set; }

        public string DonDonia { get; set; }

		public int NumeroProtocolo { get; set; }

		public virtual EmpresaConEjercicioFiscalYActividad EmpresaConEjercicioFiscalYActividad { get; protected set; }

		public virtual Empresa Empresa { get; protected set; }

		public string LetraEtiqueta { get; set; }

		public string AeatContacto { get; set; }

		public string AeatTelefono { get; set; }

		public string Email { get; set; }

		public bool GenerarAsientosAutomatico { get; set; }

		public bool ObligadoACalcularRatios { get; set; }

        public bool CapturaDeCambioDeDivisas { get; set; }

        public virtual PlanContable PlanContable { get; protected set; }

		#endregion

		#region Methods

		/// <summary>
		/// Both overloads return a new InternalValidationResult without reading any property, and
		/// the ruleSet argument is not consulted.
		/// </summary>
		public override InternalValidationResult Validate()
		{
			return new InternalValidationResult();
		}

		public override InternalValidationResult Validate(string ruleSet)
		{
			return new InternalValidationResult();
		}

		public void AssignEmpresaConEjercicioFiscalYActividad(EmpresaConEjercicioFiscalYActividad empresa)
		{
			// Only the first non-null value is kept, and later calls are ignored without error. A
			// null argument while the link is unset leaves it null.
			if (EmpresaConEjercicioFiscalYActividad == null) EmpresaConEjercicioFiscalYActividad = empresa;
		}

		public IEntityWithEmpresa AssignEmpresa(Empresa empresa)
		{
			if (empresa == null) throw new ArgumentNullException("empresa");
			// A persisted Empresa can only be replaced by one with the same Id. With an existing
			// Id 5, an argument with Id 7 throws, and one with Id 5 swaps the reference. A
			// transient or unset Empresa accepts any value.
			if (this.Empresa != null && !this.Empresa.IsTransient() && this.Empresa.Id != empresa.Id) throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Cannot change empresa laboral {0} of empresa root.", this));
			this.Empresa = empresa;
			return this;
		}

        public void AssignRegistroMercantil(EmpresaRegistroMercantil tipoRegistro)
        {
            // Null is ignored, so this method cannot clear the registry, and any non-null value
            // overwrites the current one.
            if (tipoRegistro == null) return;
            RegistroMercantil = tipoRegistro;
        }

        public void AssignPlanContable(PlanContable planContable)
        {
            // Unlike the other Assign methods, null is accepted and clears the plan.
            this.PlanContable = planContable;
        }

		public override string ToString()
		{
            // Throws a NullReferenceException if Empresa has not been assigned.
            return string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Empresa.Codigo, Empresa.NombreEmpresa);
		}

        #endregion
    }
}
