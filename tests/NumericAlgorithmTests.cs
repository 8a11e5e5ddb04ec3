using System;
using System.Collections.Generic;
using Xunit;

namespace PelvoBex
{
    public class NumericAlgorithmTests
    {
        private readonly NumericAlgorithm algorithm = new NumericAlgorithm();

        [Fact]
        public void SumAddsEveryNumber()
        {
            Assert.Equal(15, algorithm.Sum(new List<double> { 2, 4, 9 }));
        }

        [Fact]
        public void MeanDividesTheSumByTheCount()
        {
            Assert.Equal(5, algorithm.Mean(new List<double> { 2, 4, 9 }));
        }

        [Fact]
        public void VarianceIsTheMeanSquaredDistanceFromTheMean()
        {
            Assert.Equal(26.0 / 3, algorithm.Variance(new List<double> { 2, 4, 9 }));
        }

        [Fact]
        public void NullListThrows()
        {
            Assert.Throws<ArgumentNullException>(() => algorithm.Mean(null));
            Assert.Throws<ArgumentNullException>(() => algorithm.Variance(null));
        }

        [Fact]
        public void EmptyListGivesZero()
        {
            var empty = new List<double>();
            Assert.Equal(0, algorithm.Mean(empty));
            Assert.Equal(0, algorithm.Variance(empty));
        }
    }
}
