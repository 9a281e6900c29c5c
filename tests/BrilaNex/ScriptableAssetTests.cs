/*
 * Tests the scriptable event, variable, reference, operation and int-condition assets by creating
 * them in memory, wiring listener components inside Engine.Build, then raising events or reading
 * values. Listen and Operation are the shared builders: Listen sets a listener's event and
 * response fields by name, and Operation assembles an IntOperation from two constants and an
 * operator asset. Constant builds atom references for the condition theory. Each test creates
 * fresh assets and checks either a string log of responses in raise order or computed values.
 */
using System;
using System.Collections.Generic;
using BrilaNex.Core.ScriptableEvents;
using BrilaNex.Core.ScriptableVariables;
using UnityEngine;
using UnityEngine.Events;
using Xunit;
using AtomInt = UnityAtoms.BaseAtoms.IntReference;
using Void = BrilaNex.Core.ScriptableEvents.Void;
using Op = BrilaNex.Core.ScriptableVariables.ArithmeticOperation.OperationType;

namespace Tests.BrilaNex
{
    public class ScriptableAssetTests : EngineTest
    {
        /// <summary>
        /// ScriptableObject.CreateInstance returns a new in-memory instance on every call, so no
        /// test shares an asset with another.
        /// </summary>
        static T Asset<T>() where T : ScriptableObject => ScriptableObject.CreateInstance<T>();

        /// <summary>A listener component as a scene holds it: its event slot and a response that logs.</summary>
        static L Listen<L, R, T>(GameObject go, object gameEvent, List<string> log, string tag)
            where L : MonoBehaviour where R : UnityEvent<T>, new()
        {
            var listener = go.AddComponent<L>();
            var response = new R();
            // Each entry is the tag, a space and the item's text, so the int listener raising 5
            // logs "int 5".
            response.AddListener(item => log.Add(tag + " " + item));
            // The field names are passed as strings and must match the listener's field names.
            Set(listener, "gameEvent", gameEvent);
            Set(listener, "unityEventResponse", response);
            return listener;
        }

        /// <summary>
        /// The references start as constants; a caller may swap one for a variable-backed reference
        /// afterwards, as the variable test does with a.
        /// </summary>
        static IntOperation Operation(int a, int b, Op type)
        {
            var op = Asset<IntOperation>();
            op.a = new IntReference(a);
            op.b = new IntReference(b);
            op.operation = Asset<ArithmeticOperation>();
            op.operation.operationType = type;
            return op;
        }

        [Fact]
        public void RaisedEventsRunTheResponsesOfEnabledListeners()
        {
            var (ints, strings, voids) = (Asset<IntEvent>(), Asset<StringEvent>(), Asset<VoidEvent>());
            var log = new List<string>();
            IntEventListener intListener = null;
            Engine.Build(() =>
            {
                var go = new GameObject("Listeners");
                intListener = Listen<IntEventListener, UnityIntEvent, int>(go, ints, log, "int");
                Listen<StringEventListener, UnityStringEvent, string>(go, strings, log, "string");
                Listen<VoidEventListener, UnityVoidEvent, Void>(go, voids, log, "void");
                // This listener also points at ints, so its absence from the log shows that a
                // listener on an inactive GameObject gets no response.
                var inactive = new GameObject("Inactive");
                inactive.SetActive(false);
                Listen<IntEventListener, UnityIntEvent, int>(inactive, ints, log, "inactive");
            });

            ints.Raise(5);
            strings.Raise("hi");
            voids.Raise();
            // Disabling the captured int listener before raising 6 is why "int 6" is missing from
            // the expected log.
            intListener.enabled = false;
            ints.Raise(6);

            Assert.Equal(new[] { "int 5", "string hi", "void " + default(Void) }, log);
        }

        [Fact]
        public void ConditionsFilterOnTheListenerOrTheEventButConditionalIntEventDoesNot()
        {
            var (ints, conditionalInts, conditional) = (Asset<IntEvent>(), Asset<ConditionalIntEvent>(), Asset<ConditionalGameEvent<int>>());
            conditional.condition = 3;
            var log = new List<string>();
            Engine.Build(() =>
            {
                var go = new GameObject("Listeners");
                Listen<ConditionIntEventListener, UnityIntEvent, int>(go, ints, log, "listener").condition = 3;
                // The plain listener has no event of its own and is registered by hand with both
                // conditional events.
                var plain = Listen<IntEventListener, UnityIntEvent, int>(go, null, log, "plain");
                conditionalInts.RegisterListener(plain);
                conditional.RegisterListener(plain);
            });

            // Trace: for 2, the condition listener skips (2 is not 3), ConditionalIntEvent still
            // logs "plain 2", and the conditional event filters it out; for 3, all three log.
            foreach (int i in new[] { 2, 3 })
            {
                ints.Raise(i);
                conditionalInts.Raise(i);
                conditional.Raise(i);
            }

            Assert.Equal(new[] { "plain 2", "listener 3", "plain 3", "plain 3" }, log);
            // A string-typed conditional event with a null condition raising null is expected to
            // throw.
            Assert.Throws<NullReferenceException>(() => Asset<ConditionalGameEvent<string>>().Raise(null));
        }

        [Fact]
        public void VariablesChangeAndAnOperationComputesFromItsReferences()
        {
            var score = Asset<IntVariable>();
            score.SetValue(10);
            score.ApplyChange(5);
            var speed = Asset<FloatVariable>();
            speed.SetValue(1.5f);
            // 10 plus 5 gives a score of 15, so with a reading the score and b = 4, Minus gives
            // 11.
            IntOperation op = Operation(0, 4, Op.Minus);
            op.a = new IntReference { UseConstant = false, Variable = score };

            Assert.Equal(15, (int)score);
            Assert.Equal(11, op.Value);
            score.ApplyChange(1);
            // After the score reaches 16, an IntReference backed by the operation itself reads 16
            // - 4 = 12.
            Assert.Equal(12, (int)new IntReference { UseConstant = false, Variable = op });
            Assert.Equal(2.5f, (float)new FloatReference(2.5f));
            Assert.Equal(1.5f, (float)new FloatReference { UseConstant = false, Variable = speed });
        }

        [Theory]
        [InlineData(Op.Plus, 7, 2, 9)]
        [InlineData(Op.Multiply, 7, 2, 14)]
        [InlineData(Op.Divide, 7, 2, 3)]
        [InlineData(Op.Divide, -7, 2, -3)]
        [InlineData((Op)99, 7, 2, int.MaxValue)]
        public void OperationAppliesItsOperator(Op type, int a, int b, int expected) =>
            Assert.Equal(expected, Operation(a, b, type).Value);

        [Fact]
        public void IncompleteSetupsThrow()
        {
            // Each case lacks one piece: a zero divisor, no references or operator, a non-constant
            // reference with no variable, a bool change, or a condition with no references.
            Assert.Throws<DivideByZeroException>(() => Operation(1, 0, Op.Divide).Value);
            Assert.Throws<NullReferenceException>(() => Asset<IntOperation>().Value);
            Assert.Throws<NullReferenceException>(() => new IntReference { UseConstant = false }.Value);
            Assert.Throws<NotImplementedException>(() => Asset<BoolVariable>().ApplyChange(true));
            Assert.Throws<NullReferenceException>(() => Asset<IntReferencesEqualCondition>().Call());
        }

        /// <summary>An atom reference set to a constant, as a scene's serialized data holds it.</summary>
        static AtomInt Constant(int value)
        {
            var reference = new AtomInt();
            Set(reference, "_constant", value);
            return reference;
        }

        [Theory]
        [InlineData(typeof(EqualToInt), 3, 3, true)]
        [InlineData(typeof(EqualToInt), 4, 3, false)]
        [InlineData(typeof(GreaterThanInt), 3, 3, false)]
        [InlineData(typeof(GreaterThanInt), 4, 3, true)]
        [InlineData(typeof(GreaterThanOrEqualInt), 3, 3, true)]
        [InlineData(typeof(GreaterThanOrEqualInt), 2, 3, false)]
        public void IntConditionComparesItsReferencesWithItsOperator(Type op, int a, int b, bool expected)
        {
            var condition = Asset<IntReferencesEqualCondition>();
            condition.Ref1 = Constant(a);
            condition.Ref2 = Constant(b);
            // CreateInstance(Type) returns a ScriptableObject, so the cast to IntConditionOperator
            // fails if a theory row names an unrelated type.
            condition.Operator = (IntConditionOperator)ScriptableObject.CreateInstance(op);

            // For example, GreaterThanInt with 4 and 3 gives true, while with 3 and 3 it gives
            // false.
            Assert.Equal(expected, condition.Call());
        }
    }
}
