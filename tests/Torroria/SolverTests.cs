using System;
using System.Linq;
using com.torroria.domain;
using com.torroria.optimization;
using Xunit;

namespace Tests.Torroria
{
    public class SolverTests
    {
        static readonly MateriaPrima A = new MateriaPrima { Id = "1", Name = "Milho" };
        static readonly MateriaPrima B = new MateriaPrima { Id = "2", Name = "Soja" };
        static readonly MateriaPrima C = new MateriaPrima { Id = "3", Name = "Trigo" };

        static PrecosLista Precos()
        {
            var precos = new PrecosLista { Moeda = "EUR" };
            precos[A] = 100;
            precos[B] = 200;
            precos[C] = 150;
            return precos;
        }

        static Problema Problema(string name, double previsao, params Oferta[] ofertas)
        {
            var p = new Problema { Id = name, Name = name, PrevisaoFabrico = previsao, Precos = Precos() };
            foreach (var o in ofertas) p.Ofertas.Add(o);
            return p;
        }

        [Fact]
        public void SolveFindsTheCheapestMixWithinTheOffers()
        {
            var problema = Problema("P", 1000,
                new Oferta { MateriaPrima = A, Max = 600 },
                new Oferta { MateriaPrima = B },
                new Oferta { MateriaPrima = C, Min = 200 });

            Solucao s = Solver.Solve(problema);

            Assert.Equal(120000, s.CustoTotal, 6);
            Assert.Equal(1000, s.Variaveis.Sum(v => v.Value), 6);
            Assert.Equal(600, s.Variaveis.Single(v => v.MateriaPrima == A).Value, 6);
            Assert.Equal(400, s.Variaveis.Single(v => v.MateriaPrima == C).Value, 6);
            Assert.All(s.Variaveis, v => Assert.Same(problema, v.Problema));
        }

        [Fact]
        public void MultiSolveLetsASharedMaxForceADearerRawMaterial()
        {
            var multi = new ProblemaMulti { Name = "M", Precos = Precos() };
            multi.Problemas.Add(Problema("P1", 100, new Oferta { MateriaPrima = A }, new Oferta { MateriaPrima = B }));
            multi.Problemas.Add(Problema("P2", 100, new Oferta { MateriaPrima = A }, new Oferta { MateriaPrima = B }));
            multi.Ofertas.Add(new Oferta { MateriaPrima = A, Max = 150 });
            multi.Ofertas.Add(new Oferta { MateriaPrima = B, Min = 80, Enable = false });

            // Through Solve(Problema), as the parametric window calls it.
            var s = Assert.IsType<SolucaoMulti>(Solver.Solve((Problema)multi));

            Assert.Equal(150 * 100 + 50 * 200, s.CustoTotal, 6);
            Assert.Equal(s.CustoTotal, s.Solucoes.Sum(x => x.CustoTotal), 6);
            Assert.Equal(new[] { "P1", "P2" }, s.Solucoes.Select(x => x.Problema.Name));
            MateriaPrimaInfo a = s.MateriasPrimas.Single(i => i.MateriaPrima.Id == "1");
            Assert.Equal(150, a.Quantidade, 6);
            Assert.Equal(150, a.Consumos.Values.Sum(), 6);
            Assert.Equal(50, s.MateriasPrimas.Single(i => i.MateriaPrima.Id == "2").Quantidade, 6);
            Assert.Equal(100, Math.Abs(s.Sensibilidade.Single(x => x.MateriaPrima == A).ValorDual), 6);
        }

        [Fact]
        public void AnInfeasibleProblemGivesNaNAndNoQuantities()
        {
            Solucao s = Solver.Solve(Problema("P", 1000, new Oferta { MateriaPrima = A, Max = 600 }, new Oferta { MateriaPrima = B, Max = 100 }));

            Assert.True(double.IsNaN(s.CustoTotal));
            Assert.Empty(s.Variaveis);
        }
    }
}
