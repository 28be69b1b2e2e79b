/*
 * Entity Framework context exposing one DbSet per entity class and holding one shared instance in
 * a static field. The model comes from mapping metadata rather than from code, so the context
 * works only with a named or entity connection string. Instance returns null until Initialize or
 * the setter has run. SaveChanges turns validation failures into one exception listing every
 * message.
 */
namespace PitDB
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Data.Entity.Validation;
    
    public class Entities : DbContext
    {
        /// <summary>
        /// Reads the connection string named Entities from the application config.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building, so any connection string used must
            // carry the csdl, ssdl and msl metadata.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Adresy> Adresy { get; set; }
        public virtual DbSet<CountryCode> CountryCode { get; set; }
        public virtual DbSet<DatabaseInfo> DatabaseInfo { get; set; }
        public virtual DbSet<Deklaracje> Deklaracje { get; set; }
        public virtual DbSet<Pit> Pit { get; set; }
        public virtual DbSet<Podatnicy> Podatnicy { get; set; }
        public virtual DbSet<UrzedySkarbowe> UrzedySkarbowe { get; set; }
        public virtual DbSet<Wojewodztwa> Wojewodztwa { get; set; }
        public virtual DbSet<Zestawy> Zestawy { get; set; }
        public virtual DbSet<DzialySPR> DzialySPR { get; set; }
        public virtual DbSet<Kraje> Kraje { get; set; }
        public virtual DbSet<KursyWalut> KursyWalut { get; set; }
        public virtual DbSet<StawkiDiet> StawkiDiet { get; set; }
        public virtual DbSet<OnlineFiles> OnlineFiles { get; set; }
        public virtual DbSet<DarowiznyOnline> DarowiznyOnline { get; set; }
        public virtual DbSet<InneUlgiOnline> InneUlgiOnline { get; set; }
        public virtual DbSet<UlgaDzieciOnline> UlgaDzieciOnline { get; set; }
        public virtual DbSet<ZestawyOnline> ZestawyOnline { get; set; }
        public virtual DbSet<CalcItem> CalcItem { get; set; }

        private static Entities uniqueInstance = null;

        
        /// <summary>
        /// Initialize replaces whatever this held before.
        /// </summary>
        public static Entities Instance 
        {
            get
            {
                return uniqueInstance;
            }

            set
            {
                uniqueInstance = value;
            }
        }

        public Entities(string cs)

            : base(cs)

        {

        }

        /// <summary>
        /// The argument goes straight to the DbContext constructor, so it must be a connection
        /// string or name, such as DBConntector.ConnectionString, not a bare file path.
        /// </summary>
        public static void Initialize(string db_file_path)
        {
            uniqueInstance = new Entities(db_file_path);
        }

        public override int SaveChanges()
        {
            try
            {
                return base.SaveChanges();
            }
            catch (DbEntityValidationException e)
            {
                // Two failures with messages A and B give a message ending in "Błędy bazy danych:
                // A", a newline, then "B".
                var errors = e.EntityValidationErrors.SelectMany(x => x.ValidationErrors).Select(x => x.ErrorMessage);
                string z = string.Join("\n", errors);
                throw new Exception(e.Message + " Błędy bazy danych: " + z);
            }
        }

    }
}
