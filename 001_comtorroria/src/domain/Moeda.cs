namespace com.torroria.domain {
    /// <summary>
    /// A currency; Cambio is the value of one unit of it in the base currency (1 for the base).
    /// </summary>
    public class Moeda {
        public string Codigo { get; set; }

        public double Cambio { get; set; }
    }

    /// <summary>A weighing scale.</summary>
    public class Balanca {
        public string Codigo { get; set; }

        public string Nome { get; set; }

        public double Capacidade { get; set; }
    }
}
