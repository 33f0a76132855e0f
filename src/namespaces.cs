// Parts of the portal outside this program, named in the using lines of polizas_dv.
namespace GeneXus.Programs.comisionistas { }
namespace GeneXus.Programs.convenio { }
namespace GeneXus.Programs.convenio_wc { }
namespace GeneXus.Programs.endosos { }
namespace GeneXus.Programs.endosos_cf { }
namespace GeneXus.Programs.factura_prima { }
namespace GeneXus.Programs.general { }
namespace GeneXus.Programs.polizas { }
namespace GeneXus.Programs.productores { }
namespace GeneXus.Programs.propuestas_titular { }
namespace GeneXus.Programs.propuestas_titular_wc { }
